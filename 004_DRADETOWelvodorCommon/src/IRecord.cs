/*
 * Root interface extended by IContact, IListable, ILookupable and IRecordKEY.
 */
namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// A record that can be identified
	/// by an integer value.
	/// </summary>
	public interface IRecord
	{
		int ID { get; }
	}
}
