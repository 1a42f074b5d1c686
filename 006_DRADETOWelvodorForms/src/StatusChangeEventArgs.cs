/*
 * Event data for status changes and for messages passed between forms.
 */
using System;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for StatusChangeEventArgs.
	/// </summary>
	public class StatusChangeEventArgs : EventArgs 
	{
		/// <summary>
		/// Reason is fixed at construction; Blank by default, while Text2 and Text3 are only ever
		/// set by the caller.
		/// </summary>
		public readonly StatusChangeReason Reason;
		public string Text;
		public string Text2;
		public string Text3;

		public StatusChangeEventArgs() 
		{
			Reason	= StatusChangeReason.Blank;
		}

		public StatusChangeEventArgs(StatusChangeReason reason) 
		{
			Reason	= reason;
		}

		public StatusChangeEventArgs(StatusChangeReason reason, string text) : this(reason)
		{
			Text	= text;
		}
	}

	/// <summary>
	/// Summary description for FormMessageEventArgs.
	/// </summary>
	public class FormMessageEventArgs : EventArgs 
	{
		public readonly string Target;
		/// <summary>
		/// Stays 0 when the target-only constructor is used.
		/// </summary>
		public readonly int Number;

		public FormMessageEventArgs(string target)
		{
			Target	= target;
		}

		public FormMessageEventArgs(string target, int number) : this(target)
		{
			Number	= number;
		}
	}
}
