/*
 * Carries a status-change reason, with an optional number and text, to event handlers. The fields
 * are readonly, so each constructor fixes them for good.
 */
using System;

namespace CYVANO.User.Rules
{
	/// <summary>
	/// Summary description for StatusChangeEventArgs.
	/// </summary>
	public class StatusChangeEventArgs:EventArgs
	{
		public readonly StatusChangeReason Reason;
		public readonly int Number;
		public readonly string Text;

		/// <summary>
		/// With no arguments, Reason is Blank, Number stays 0 and Text stays null.
		/// </summary>
		public StatusChangeEventArgs()
		{
			this.Reason = StatusChangeReason.Blank;
		}
		public StatusChangeEventArgs(StatusChangeReason reason)
		{
			this.Reason = reason;
		}
		public StatusChangeEventArgs(StatusChangeReason reason, int number)
		{
			this.Reason = reason;
			this.Number = number;
		}
		public StatusChangeEventArgs(StatusChangeReason reason, int number, string text)
		{
			this.Reason = reason;
			this.Number = number;
			this.Text = text;
		}
	}
}
