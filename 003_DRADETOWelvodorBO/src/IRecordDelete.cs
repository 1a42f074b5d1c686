/*
 * Contract for records that delete themselves through a parameterless Delete call.
 */
namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// IRecordDelete
	//----------------------------------------------------------------------
	public interface IRecordDelete
	{
		void Delete();
	}
}
