/*
 * Gives a class with no base of its own a 32-bit set of change flags and a PropertyChanged event,
 * so subclasses need no IBusinessContext. A setter calls RegisterChange, which marks a flag (bit 0
 * by default) and then notifies listeners. HasChanges reports whether any flag is set until
 * AcceptChanges resets them all. GetDataStatus and SetDataStatus read or toggle single flags and
 * ignore bits outside 0 to 31.
 */
#region Using Directives

using System.ComponentModel;

using DRADETO.Welvodor.DB;

#endregion

namespace DRADETO.Welvodor.BO
{
	//-----------------------------------------------------------------------------------------------

	public abstract class bodBase : INotifyPropertyChanged
	{
		//===========================================================================================
		#region Private Class Fields
		//-------------------------------------------------------------------------------------------

		private int _dataStatus;

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
		#region Public Class Properties                                                
		//-------------------------------------------------------------------------------------------

		public bool HasChanges 
		{
			// Any set bit counts; a status of 8 (only bit 3 set) still reports true.
			get { return (_dataStatus == 0) ? false : true; }
		}

		//-------------------------------------------------------------------------------------------
		#endregion Public Class Properties
		//===========================================================================================
		#region Protected Methods & Events
		//-------------------------------------------------------------------------------------------

		protected void AcceptChanges() 
		{
			// Resets all flags without raising PropertyChanged.
			_dataStatus = 0;
		}

		protected void RegisterChange(string field)
		{
			RegisterChange(0, field);
		}

		/// <summary>
		/// The flag is set before the event fires, so handlers already see HasChanges as true.
		/// </summary>
		protected virtual void RegisterChange(int bit, string field)
		{
			this.SetDataStatus(bit, true);
			this.NotifyChange(field);
		}

		protected void NotifyChange(string field)
		{
			// The local copy keeps the null check and the invocation on the same delegate if a
			// handler unsubscribes meanwhile.
			PropertyChangedEventHandler ph = this.PropertyChanged;
			if (ph != null)
				ph(this, new PropertyChangedEventArgs(field));
		}

		protected void SetDataStatus(int bit, bool val)
		{
			// Guards the shift: C# masks an int shift count to its low five bits, so bit 32 would
			// otherwise alter bit 0.
			if (bit < 0 || bit >= 32)
				return;

			if (val)
				_dataStatus |= (1 << bit);
			else
				_dataStatus &= ~(1 << bit);
		}

		protected bool GetDataStatus(int bit) 
		{
			// Example: with status 6, bit 1 gives 6 & 2 = 2, so true; bit 0 gives 6 & 1 = 0, so
			// false.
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
