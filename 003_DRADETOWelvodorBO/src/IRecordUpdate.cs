/*
 * Contract for records that push their own changes through a parameterless Update call.
 */
namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// IRecordUpdate
	//----------------------------------------------------------------------
	public interface IRecordUpdate
	{
		void Update();
	}
}
