/*
 * Read-only company identity: name, VAT registration number and the shared contact address shape.
 */
namespace DRADETO.Welvodor.Common
{
	public interface ICompany
	{
		string Name { get; }
		string VATRegNumber { get; }
		IContactAddress Address { get; }
	}
}
