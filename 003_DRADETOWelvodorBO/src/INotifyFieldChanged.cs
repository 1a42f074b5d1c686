/*
 * Objects that raise FieldChanged, through a FieldChangedEventHandler, when one of their fields
 * changes.
 */
namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// INotifyFieldChanged
	//----------------------------------------------------------------------
	public interface INotifyFieldChanged
	{
		event FieldChangedEventHandler FieldChanged;
	}
}
