/*
 * Contract for records that resynchronise themselves through Resync, which returns a bool.
 */
namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// IRecordResync
	//----------------------------------------------------------------------
	public interface IRecordResync
	{
		bool Resync();
	}
}
