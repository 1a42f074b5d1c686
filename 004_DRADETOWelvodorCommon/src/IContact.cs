/*
 * Read-only contact shapes: a contact record carries number, name texts, job title and company,
 * plus a structured name and address, the address interface also being reused by ICompany.
 */
namespace DRADETO.Welvodor.Common
{
	public interface IContact : IRecord
	{
		string Number { get; }
		string Name { get; }
		string FullName { get; }
		string JobTitle { get; }
		string Company { get; }
		/// <summary>
		/// Name split into five parts, in the same order as the SetContactName delegate's
		/// parameters.
		/// </summary>
		IContactName DetailName { get; }
		IContactAddress Address { get; }
	}

	public interface IContactAddress
	{
		string Address1 { get; }
		string Address2 { get; }
		string City { get; }
		string State { get; }
		string Zip { get; }
		string Country { get; }
		string Phone { get; }
		string Mobile { get; }
		string Fax { get; }
		string EMail { get; }
		string HomePage { get; }
		string IM { get; }
	}

	public interface IContactName
	{
		string Title { get; }
		string First { get; }
		string Middle { get; }
		string Last { get; }
		string Suffix { get; }
	}
}
