/*
 * Copying contract that either returns a copy of the record or copies into a given one, with a
 * clone flag.
 */
namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// IRecordCopy
	//----------------------------------------------------------------------
	public interface IRecordCopy<T>
	{
		T Copy(bool clone);
		void Copy(T copy, bool clone);
	}
}
