/*
 * Tracks whether a business object has unsaved edits, using a 32-bit set of flags, and raises
 * PropertyChanged when a field changes. A subclass setter calls RegisterChange, which sets a flag
 * (bit 0 unless a bit is given) and then notifies listeners. HasChanges stays true while any flag
 * is set, and AcceptChanges clears them all at once. GetDataStatus and SetDataStatus let a
 * subclass read or toggle single flags, and both ignore bit numbers outside 0 to 31.
 */
#region Using Directives

using System.ComponentModel;

using DRADETO.Welvodor.DB;

#endregion

namespace DRADETO.Welvodor.BO
{
	//-----------------------------------------------------------------------------------------------

	public abstract class boBaseObject : boBaseContainer, INotifyPropertyChanged
	{
		//===========================================================================================
		#region Private Class Fields
		//-------------------------------------------------------------------------------------------

		private int _dataStatus;

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
		#region Contructors
		//-------------------------------------------------------------------------------------------

		public boBaseObject(IBusinessContext ctx) : base(ctx)
		{
			// empty
		}

		//-------------------------------------------------------------------------------------------
		#endregion Contructors
		//===========================================================================================
		#region Public Class Properties                                                
		//-------------------------------------------------------------------------------------------

		public bool HasChanges 
		{
			// True if any of the 32 flags is set, not just bit 0; for example a status of 4 (only
			// bit 2 set) still reports true.
			get { return (_dataStatus == 0) ? false : true; }
		}

		//-------------------------------------------------------------------------------------------
		#endregion Public Class Properties
		//===========================================================================================
		#region Protected Methods & Events
		//-------------------------------------------------------------------------------------------

		protected void AcceptChanges() 
		{
			// Clears every flag in one step but raises no PropertyChanged, so listeners bound to
			// HasChanges are not told it became false.
			_dataStatus = 0;
		}

		protected void RegisterChange(string field)
		{
			// Records under bit 0, so callers that never pick a bit all share one flag.
			RegisterChange(0, field);
		}

		/// <summary>
		/// The flag is set before the event is raised, so a handler that reads HasChanges or
		/// GetDataStatus already sees the change.
		/// </summary>
		protected virtual void RegisterChange(int bit, string field)
		{
			this.SetDataStatus(bit, true);
			this.NotifyChange(field);
		}

		protected void NotifyChange(string field)
		{
			// Copying the delegate to a local keeps the null check and the call on the same
			// handler list, even if a handler unsubscribes in between.
			PropertyChangedEventHandler ph = this.PropertyChanged;
			if (ph != null)
				ph(this, new PropertyChangedEventArgs(field));
		}

		protected void SetDataStatus(int bit, bool val)
		{
			// Bits outside 0 to 31 are dropped silently; C# masks an int shift count to its low
			// five bits, so without this check bit 33 would change bit 1.
			if (bit < 0 || bit >= 32)
				return;

			// Example: with status 5 (bits 0 and 2), setting bit 1 gives 7; clearing bit 0 then
			// gives 6.
			if (val)
				_dataStatus |= (1 << bit);
			else
				_dataStatus &= ~(1 << bit);
		}

		protected bool GetDataStatus(int bit) 
		{
			// Out-of-range bits read as false, which matches SetDataStatus never storing them.
			return (bit < 0 || bit >= 32) ? false : (_dataStatus & (1 << bit)) == 0 ? false : true;
		}

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
		#region IDataBound
		//-------------------------------------------------------------------------------------------

		public event PropertyChangedEventHandler PropertyChanged;

		//-------------------------------------------------------------------------------------------
		#endregion IDataBound
		//===========================================================================================
	}
}
