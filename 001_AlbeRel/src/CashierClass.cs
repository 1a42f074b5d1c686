/*
 * Presents a late-bound cashier object as typed properties covering identity, limits, password
 * state, messages and the assigned cash drawer. The protected constructor resolves the Type once
 * and the public one stores the object. Each getter then checks its member with
 * PrileRexClassNames.MemberExists, reads it through Type.InvokeMember and converts it with the
 * matching Convert method. Missing members fall back to 0, false, string.Empty or
 * overshortlimitNone, while FirstName throws instead. CashDrawer and Messages wrap the returned
 * object and cache the latest wrapper in a field.
 */
using System;

namespace AlbeRel
{
	public  class CashierClass
	{
		private object _cashierObject = null;
		private System.Type _cashierType;

		/// <summary>
		/// These are the last wrappers built by CashDrawer and Messages, and stay null until one of
		/// those getters finds its member.
		/// </summary>
		private CashDrawerClass _cashDrawer;
		private CashierMessagesClass _cashierMessages;

		/// <summary>
		/// OverShortLimitType returns this enum. When the member is missing or null, it gives
		/// overshortlimitNone, which is value 0.
		/// </summary>
		public  enum EnumOverShortLimit
		{
			overshortlimitNone = 0,
			overshortlimitAmount = 1,
			overshortlimitPercent = 2,
		}
		protected CashierClass()
		{
			_cashierType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.CashierClass);
		}
		/// <summary>
		/// Chains to the protected constructor so _cashierType is set before the object. A null
		/// cashier is stored and only fails on the first property read.
		/// </summary>
		public CashierClass(object cashier) : this ()
		{
			this._cashierObject = cashier;
		}

		public int ID
		{get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "ID") == true)
					{
						object ID = this._cashierType.InvokeMember("ID", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (ID != null)
						{
							// Convert.ToInt32 accepts any boxed number or numeric string. A double
							// is rounded to the nearest value, with halves going to the even one,
							// so 2.5 reads as 2.
							return Convert.ToInt32(ID);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}

		public string Number
		{
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "Number") == true)
					{
						object Number = this._cashierType.InvokeMember("Number", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (Number != null)
						{
							return Convert.ToString(Number);
						}
						// The empty-string fallback covers both a null value and a missing member,
						// so an empty Number does not show which happened.
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public string Name
		{
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "Name") == true)
					{
						object Name = this._cashierType.InvokeMember("Name", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (Name != null)
						{
							return Convert.ToString(Name);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public string FirstName
		{get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "FirstName") == true)
					{
						object FirstName = this._cashierType.InvokeMember("FirstName", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (FirstName != null)
						{
							return Convert.ToString(FirstName);
						}
						// Unlike the other string getters, FirstName throws NullReferenceException
						// for a null value or a missing member, with ".FirstName" appended to the
						// class-name message, so callers must be ready to catch it.
						throw new NullReferenceException(PrileRexClassNames.CashierClass + ".FirstName");
					}
					throw new NullReferenceException(PrileRexClassNames.CashierClass + ".FirstName");
				}
				else
				{
					// A missing cashier object throws with the plain class-name message, so the
					// message shows whether the whole object or only FirstName was absent.
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public string LastName {
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "LastName") == true)
					{
						object LastName = this._cashierType.InvokeMember("LastName", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (LastName != null)
						{
							return Convert.ToString(LastName);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public string EmailAddress { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "EmailAddress") == true)
					{
						object EmailAddress = this._cashierType.InvokeMember("EmailAddress", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (EmailAddress != null)
						{
							return Convert.ToString(EmailAddress);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public bool Loaded
		{
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "Loaded") == true)
					{
						// Loaded is read like any other flag: a missing member reads as false, the
						// same as a real false.
						object Loaded = this._cashierType.InvokeMember("Loaded", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (Loaded != null)
						{
							return Convert.ToBoolean(Loaded);
						}
						return false;
					}
					return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public  CashDrawerClass CashDrawer {
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "CashDrawer") == true)
					{
						object CashDrawer = this._cashierType.InvokeMember("CashDrawer", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						// Every read builds a new CashDrawerClass around whatever object came
						// back, null included, and replaces the cached one.
						_cashDrawer = new CashDrawerClass(CashDrawer);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
				// When the member is missing, the cache is returned unchanged: the earlier wrapper
				// if one was built, otherwise null.
				return _cashDrawer;
			}
			set
			{
			}
		}
		public int CashDrawerNumber { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "CashDrawerNumber") == true)
					{
						// This value is read directly from the cashier object as an Int32, not
						// through the CashDrawer wrapper.
						object CashDrawerNumber = this._cashierType.InvokeMember("CashDrawerNumber", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (CashDrawerNumber != null)
						{
							return Convert.ToInt32(CashDrawerNumber);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public long FailedLogOnAttempts { get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "FailedLogOnAttempts") == true)
					{
						// Convert.ToInt64 widens any smaller boxed integer, so a count stored as
						// int 3 reads as 3.
						object FailedLogOnAttempts = this._cashierType.InvokeMember("FailedLogOnAttempts", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (FailedLogOnAttempts != null)
						{
							return Convert.ToInt64(FailedLogOnAttempts);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public decimal FloorLimit { get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "FloorLimit") == true)
					{
						object FloorLimit = this._cashierType.InvokeMember("FloorLimit", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (FloorLimit != null)
						{
							// Convert.ToDecimal turns a boxed double such as 12.5 into 12.5m. The
							// int 0 fallbacks below convert implicitly to 0m.
							return Convert.ToDecimal(FloorLimit);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public bool IsPasswordChanged
		{ get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "IsPasswordChanged") == true)
					{
						object IsPasswordChanged = this._cashierType.InvokeMember("IsPasswordChanged", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (IsPasswordChanged != null)
						{
							// A boxed nonzero number reads as true and 0 as false, and a string
							// must be "True" or "False".
							return Convert.ToBoolean(IsPasswordChanged);
						}
						return false;
					}
					return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public decimal MaxOverShortAmount { get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "MaxOverShortAmount") == true)
					{
						object MaxOverShortAmount = this._cashierType.InvokeMember("MaxOverShortAmount", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (MaxOverShortAmount != null)
						{
							return Convert.ToDecimal(MaxOverShortAmount);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public double MaxOverShortPercent { get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "MaxOverShortPercent") == true)
					{
						object MaxOverShortPercent = this._cashierType.InvokeMember("MaxOverShortPercent", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (MaxOverShortPercent != null)
						{
							return Convert.ToDouble(MaxOverShortPercent);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public CashierMessagesClass Messages { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "Messages") == true)
					{
						object Messages = this._cashierType.InvokeMember("Messages", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						// Caching works as in CashDrawer: the wrapper is rebuilt on every read
						// that finds the member and kept for reads that do not.
						_cashierMessages = new CashierMessagesClass (Messages);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
				return _cashierMessages;
			}
			set
			{
			}
		}
		public EnumOverShortLimit OverShortLimitType { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "OverShortLimitType") == true)
					{
						object OverShortLimitType = this._cashierType.InvokeMember("OverShortLimitType", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (OverShortLimitType != null)
						{
							// This is an unboxing cast, not a conversion. It succeeds only if the
							// value is boxed as an int or as this enum, and other numeric types
							// such as short or long throw InvalidCastException. An int outside 0
							// to 2 passes through as an undefined enum value.
							return (EnumOverShortLimit) OverShortLimitType;
						}
						return EnumOverShortLimit.overshortlimitNone;
					}
					return EnumOverShortLimit.overshortlimitNone;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public long PasswordAge { get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "PasswordAge") == true)
					{
						object PasswordAge = this._cashierType.InvokeMember("PasswordAge", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (PasswordAge != null)
						{
							// A missing member and a null value both read as 0, which cannot be
							// told apart from a real age of 0.
							return Convert.ToInt64(PasswordAge);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public bool PasswordResetFlag { get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "PasswordResetFlag") == true)
					{
						object PasswordResetFlag = this._cashierType.InvokeMember("PasswordResetFlag", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (PasswordResetFlag != null)
						{
							return Convert.ToBoolean(PasswordResetFlag);
						}
						return false;
					}
					return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public long ReminderPeriod { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "ReminderPeriod") == true)
					{
						object ReminderPeriod = this._cashierType.InvokeMember("ReminderPeriod", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (ReminderPeriod != null)
						{
							// Only a null value or a missing member falls back to 0. A value that
							// cannot be converted, such as a non-numeric string, throws
							// FormatException from Convert.ToInt64.
							return Convert.ToInt64(ReminderPeriod);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public decimal ReturnLimit { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "ReturnLimit") == true)
					{
						object ReturnLimit = this._cashierType.InvokeMember("ReturnLimit", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (ReturnLimit != null)
						{
							// Conversion errors from Convert.ToDecimal are not caught, so only a
							// null value or a missing member gives 0.
							return Convert.ToDecimal(ReturnLimit);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public int SecurityLevel { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "SecurityLevel") == true)
					{
						object SecurityLevel = this._cashierType.InvokeMember("SecurityLevel", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (SecurityLevel != null)
						{
							// A SecurityLevel above Int32.MaxValue or below Int32.MinValue throws
							// OverflowException in Convert.ToInt32.
							return Convert.ToInt32(SecurityLevel);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public long TimecardID
		{ 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "TimecardID") == true)
					{
						object TimecardID = this._cashierType.InvokeMember("TimecardID", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (TimecardID != null)
						{
							// TimecardID is widened to long, so any boxed integer within the Int64
							// range reads without overflow.
							return Convert.ToInt64(TimecardID);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}
		public long UnreadMessageCount { 
			get
			{
				if (this._cashierObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._cashierObject, "UnreadMessageCount") == true)
					{
						object UnreadMessageCount = this._cashierType.InvokeMember("UnreadMessageCount", System.Reflection.BindingFlags.GetProperty, null, this._cashierObject, null);
						if (UnreadMessageCount != null)
						{
							// The count is re-read from the object on every access, so it reflects
							// the object's state at the moment of the read, with no caching in
							// this class.
							return Convert.ToInt64(UnreadMessageCount);
						}
						return 0;
					}
					return 0;
				}
				else
				{
					// As in every getter of this class, a null _cashierObject throws before any
					// member check, with the message taken from PrileRexClassNames.CashierClass.
					throw new NullReferenceException(PrileRexClassNames.CashierClass);
				}
			}
			set
			{
			}
		}

		public void Add(object obj)
		{

		}
	}
}
