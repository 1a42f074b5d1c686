/*
 * Chooses where exceptions are written; None is -1, so a default-initialised value (0) means File,
 * and EventLog is the same value as Log.
 */
using System.Windows.Forms;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// How to handle an exception.
	/// </summary>
	public enum ExceptionModeEnum
	{
		/// <summary>
		/// Do not handle the exception.
		/// </summary>
		None = -1,
		/// <summary>
		/// Write the exception to a file.
		/// </summary>
		File = 0,
		/// <summary>
		/// Write the exception to event log.
		/// </summary>
		Log = 1,
		EventLog = Log,
		/// <summary>
		/// Write the exception to the file and to the event log.
		/// </summary>
		Full = 2
	}
}
