using System;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for LookupFormRuleExpiry.
	/// </summary>
	public class LookupFormRuleExpiry : ILookupFormRule
	{
		/// <summary>
		/// Default lifetime is 2 minutes 15 seconds.
		/// </summary>
		private Nullable<TimeSpan>		_keepalive		= new Nullable<TimeSpan>(new TimeSpan(0, 2, 15));

		/// <summary>
		/// Constructor
		/// </summary>
		public LookupFormRuleExpiry()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="keepalive">Lifetime in minutes; zero or less means no expiry</param>
		public LookupFormRuleExpiry(int keepalive)
		{
			if (keepalive > 0)
				_keepalive	= new Nullable<TimeSpan>(new TimeSpan(0, keepalive, 0));
			else
				_keepalive	= null;
		}
	
		public DateTime TimeStamp
		{
			get { return DateTime.Now; }
		}

		public bool Validate(DateTime timestamp)
		{
			// DateTime.MinValue marks a value never stamped, which is never valid.
			if (timestamp.CompareTo(DateTime.MinValue) == 0)
				return false;
			
			// With a 10 minute lifetime, a stamp at 12:00 is valid until just before 12:10.
			if (_keepalive.HasValue)
				return (timestamp.Add(_keepalive.Value) > DateTime.Now);

			return true;
		}

		public void Reset()
		{
		}
	}
}
