/*
 * A record carrying a string KEY in addition to its integer ID.
 */
namespace DRADETO.Welvodor.Common
{
	public interface IRecordKEY : IRecord
	{
		string KEY { get; }
	}
}
