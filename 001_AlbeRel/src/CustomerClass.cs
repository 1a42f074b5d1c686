/*
 * Gives typed read-only access to a customer object that is held only as object, reading each
 * named property by late binding and converting the result. The protected constructor resolves the
 * Type used for binding once, from PrileRexClassNames. The public constructor chains to it before
 * storing the wrapped object, so both fields are set before any getter runs. Each scalar getter
 * rejects a null wrapped object with NullReferenceException, asks PrileRexClassNames.MemberExists
 * whether the property is present, calls InvokeMember, and maps a null result to a type default.
 * The address and receivables getters instead wrap the returned object in AddressInfoClass or
 * AccountReceivablesClass and keep the last wrapper in a field.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
	/// <summary>
	/// Apart from the wrapped object and the cached wrappers, the class stores no values. Every
	/// scalar read goes back to the wrapped object, so two reads of the same property can differ if
	/// that object changes in between.
	/// </summary>
	public class CustomerClass
	{
		/// <summary>
		/// This field is null when only the protected constructor ran or when null was passed to
		/// the public one. Every getter tests it first and throws, rather than returning defaults.
		/// </summary>
		private Object _customerObject;
		/// <summary>
		/// The type is resolved once per instance, even if no property is ever read. InvokeMember
		/// binds member names against this type, not against _customerObject.GetType().
		/// </summary>
		private Type _customerType;
		/// <summary>
		/// Holds the last wrapper built by HomeAddress. It stays null until a read finds the
		/// HomeAddress member, and it keeps its old value when a later read finds the member
		/// missing.
		/// </summary>
		private AddressInfoClass _homeAddress;
		/// <summary>
		/// Cache for ShipToAddress. It is separate from _homeAddress, so reading one address never
		/// refreshes the other.
		/// </summary>
		private AddressInfoClass _ShipToAddress;
		/// <summary>
		/// Holds the last receivables wrapper built by AccountReceivables. It follows the same
		/// keep-on-miss rule as the two address caches.
		/// </summary>
		private AccountReceivablesClass _AccountReceivablesClass;

		/// <summary>
		/// _customerObject stays null here. The field is private and nothing else assigns it, so an
		/// instance built only through this constructor throws from every getter.
		/// </summary>
		protected CustomerClass()
		{
			_customerType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.CustomerClass);
		}

		/// <summary>
		/// The this() chain runs first, so the type is resolved before the object is stored. The
		/// argument is not checked, so a null object surfaces only when a property is read.
		/// </summary>
		public CustomerClass(Object customer) : this()
		{
			_customerObject = customer;
		}

		/// <summary>
		/// Convert.ToInt32 rounds fractional values to the nearest even integer at a tie, so a
		/// returned 7.5 gives 8 and 6.5 gives 6. A value above 2,147,483,647 throws
		/// OverflowException.
		/// </summary>
		public int ID
		{
			get
			{
				if (_customerObject != null)
				{
					// A missing member and a null value both yield 0, so callers cannot tell an
					// object that lacks ID from one whose ID is null.
					if (PrileRexClassNames.MemberExists(_customerObject, "ID"))
					{
						// An exception raised while reading the property is not caught here and
						// propagates to the caller.
						var retval = _customerType.InvokeMember("ID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt32(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					// The exception message is the PrileRexClassNames.CustomerClass value, not a
					// member name. The message alone therefore does not say which property was
					// being read.
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Convert.ToString formats a non-string result with the current culture. A numeric account
		/// number therefore comes back as culture-formatted text.
		/// </summary>
		public string AccountNumber
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountNumber"))
					{
						var retval = _customerType.InvokeMember("AccountNumber", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}

		/// <summary>
		/// An empty string stands for both an absent member and a null value, and null is never
		/// returned. Callers testing for a missing name can compare against empty.
		/// </summary>
		public string FirstName
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "FirstName"))
					{
						var retval = _customerType.InvokeMember("FirstName", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// When the member exists, each read builds a new AddressInfoClass, even if InvokeMember
		/// returned null. What callers then see depends on how AddressInfoClass treats a null inner
		/// object.
		/// </summary>
		public AddressInfoClass HomeAddress
		{
			get
			{
				if (_customerObject != null)
				{
					// When the member is absent, the getter falls through and returns whatever
					// _homeAddress already holds. That is null on a first read, or the wrapper
					// from an earlier successful read.
					if (PrileRexClassNames.MemberExists(_customerObject, "HomeAddress"))
					{
						var retval = _customerType.InvokeMember("HomeAddress", BindingFlags.GetProperty, null, _customerObject, null);
						_homeAddress = new AddressInfoClass(retval);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}

				return _homeAddress;
			}
			set
			{ }
		}
		/// <summary>
		/// Same shape as HomeAddress, but the result is cached in _ShipToAddress, so the two
		/// addresses are wrapped and cached independently.
		/// </summary>
		public AddressInfoClass ShipToAddress
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "ShipToAddress"))
					{
						var retval = _customerType.InvokeMember("ShipToAddress", BindingFlags.GetProperty, null, _customerObject, null);
						// This replaces the cached wrapper. A reference obtained from an earlier
						// read still points at the previous AddressInfoClass, not at the new one.
						_ShipToAddress = new AddressInfoClass(retval);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}

				return _ShipToAddress;
			}
			set
			{ }
		}
		/// <summary>
		/// Read directly from the wrapped object's Name member. Nothing here combines FirstName and
		/// LastName, so the three values are returned independently and may disagree.
		/// </summary>
		public string Name
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "Name"))
					{
						var retval = _customerType.InvokeMember("Name", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same conversion as FirstName. An absent LastName member reads as an empty string, not
		/// null.
		/// </summary>
		public string LastName
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "LastName"))
					{
						var retval = _customerType.InvokeMember("LastName", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// No format check is made. Whatever text the object holds is returned as is, and a missing
		/// member reads as an empty address.
		/// </summary>
		public string EmailAddress
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "EmailAddress"))
					{
						var retval = _customerType.InvokeMember("EmailAddress", BindingFlags.GetProperty, null, _customerObject, null);
						if(retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Convert.ToBoolean treats any nonzero number as true, so a returned -1 or 1 both give
		/// true. A string must read "True" or "False", in any letter case, or FormatException is
		/// thrown.
		/// </summary>
		public bool GlobalCustomer
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "GlobalCustomer"))
					{
						var retval = _customerType.InvokeMember("GlobalCustomer", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as int, so a value beyond int range throws OverflowException rather than being
		/// truncated.
		/// </summary>
		public int HQID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "HQID"))
					{
						var retval = _customerType.InvokeMember("HQID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt32(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Convert.ToDecimal on a double keeps at most 15 significant digits. For example,
		/// 1234.56789012345678 becomes 1234.56789012346m, and a boxed decimal passes through
		/// exactly.
		/// </summary>
		public decimal AccountBalance
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountBalance"))
					{
						var retval = _customerType.InvokeMember("AccountBalance", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Unlike the other getters, this one casts instead of calling Convert. The returned value
		/// must therefore be boxed as EnumAccountDue or its underlying int, and a number outside 0
		/// to 2 passes through as an unnamed enum value.
		/// </summary>
		public EnumAccountDue AccountDateDueType
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountDateDueType"))
					{
						var retval = _customerType.InvokeMember("AccountDateDueType", BindingFlags.GetProperty, null, _customerObject, null);
						// accountdueUnknown is also the answer for a missing member, so it cannot
						// be told apart from a stored value of 0.
						if (retval != null)
							return (EnumAccountDue)retval;
						else
							return EnumAccountDue.accountdueUnknown;
					}
					else
						return EnumAccountDue.accountdueUnknown;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Read as an int with 0 as the default for both absent and null. A stored 0 and an
		/// unreadable value therefore look the same.
		/// </summary>
		public int AccountGracePeriod
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountGracePeriod"))
					{
						var retval = _customerType.InvokeMember("AccountGracePeriod", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt32(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A string result is parsed with the current culture's separators, so the same text can
		/// convert differently, or throw FormatException, under different regional settings.
		/// </summary>
		public decimal AccountMinimumPayment
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountMinimumPayment"))
					{
						var retval = _customerType.InvokeMember("AccountMinimumPayment", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// DateTime.MinValue marks both a missing member and a null value. Convert.ToDateTime
		/// throws InvalidCastException if the object returns a number instead of a date or string.
		/// </summary>
		public DateTime AccountOpened
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountOpened"))
					{
						var retval = _customerType.InvokeMember("AccountOpened", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The five AccountReceivables* totals are each read with a separate late-bound call, and
		/// no relation between them is checked here.
		/// </summary>
		public decimal AccountReceivablesAppliedCredits
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountReceivablesAppliedCredits"))
					{
						var retval = _customerType.InvokeMember("AccountReceivablesAppliedCredits", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same decimal conversion as AccountBalance. Both absent and null read as 0.
		/// </summary>
		public decimal AccountReceivablesLocalCredit
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountReceivablesLocalCredit"))
					{
						var retval = _customerType.InvokeMember("AccountReceivablesLocalCredit", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A double result keeps at most 15 significant digits after Convert.ToDecimal; a decimal
		/// result is returned unchanged.
		/// </summary>
		public decimal AccountReceivablesTotalCredit
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountReceivablesTotalCredit"))
					{
						var retval = _customerType.InvokeMember("AccountReceivablesTotalCredit", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A 0 here can mean nothing is due, a null value, or an absent member. Only the
		/// MemberExists check separates the last case, and its result is not exposed.
		/// </summary>
		public decimal AccountReceivablesTotalDue
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountReceivablesTotalDue"))
					{
						var retval = _customerType.InvokeMember("AccountReceivablesTotalDue", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Read independently of AccountReceivablesTotalDue, so the two can reflect the object at
		/// slightly different moments if it changes between reads.
		/// </summary>
		public decimal AccountReceivablesTotalPayments
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountReceivablesTotalPayments"))
					{
						var retval = _customerType.InvokeMember("AccountReceivablesTotalPayments", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Converted to decimal, so an integer ID 3 returns 3m. A caller converting back with
		/// Convert.ToInt32 would round a fractional 2.5m to 2.
		/// </summary>
		public decimal AccountTypeID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountTypeID"))
					{
						var retval = _customerType.InvokeMember("AccountTypeID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Null and absent both read as false, so finance charges appear not assessed whenever the
		/// object cannot supply the flag.
		/// </summary>
		public bool AssessFinanceCharges
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AssessFinanceCharges"))
					{
						var retval = _customerType.InvokeMember("AssessFinanceCharges", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Convert.ToInt64 widens an int result without change, so 17 becomes 17L. Text that is not
		/// numeric throws FormatException.
		/// </summary>
		public long CashierID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CashierID"))
					{
						var retval = _customerType.InvokeMember("CashierID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A 0 credit limit is also what an absent member or null value returns, so 0 does not by
		/// itself mean "no credit".
		/// </summary>
		public decimal CreditLimit
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CreditLimit"))
					{
						var retval = _customerType.InvokeMember("CreditLimit", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as decimal with 0 as the default. Whether the value is a fraction or a
		/// percentage is decided by the wrapped object; no scaling happens here.
		/// </summary>
		public decimal CurrentDiscount
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CurrentDiscount"))
					{
						var retval = _customerType.InvokeMember("CurrentDiscount", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The CustomCaption* properties all share this shape and differ only in the member name
		/// string. If MemberExists reports a mistyped name as absent, the property silently returns
		/// empty.
		/// </summary>
		public string CustomCaptionDate1
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionDate1"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionDate1", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same as CustomCaptionDate1, with the member name "CustomCaptionDate2".
		/// </summary>
		public string CustomCaptionDate2
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionDate2"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionDate2", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The getter returns caption text, not a DateTime, so no date parsing happens here.
		/// </summary>
		public string CustomCaptionDate3
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionDate3"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionDate3", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Empty for both absent and null, as with the other caption getters.
		/// </summary>
		public string CustomCaptionDate4
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionDate4"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionDate4", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The last of the five date captions. A non-string result is formatted by Convert.ToString
		/// with the current culture.
		/// </summary>
		public string CustomCaptionDate5
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionDate5"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionDate5", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as text, not as a number. If the object hands back a numeric value,
		/// Convert.ToString formats it with the current culture.
		/// </summary>
		public string CustomCaptionNumber1
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionNumber1"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionNumber1", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same shape as CustomCaptionNumber1, with the member name "CustomCaptionNumber2".
		/// </summary>
		public string CustomCaptionNumber2
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionNumber2"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionNumber2", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Empty string for absent or null, never null.
		/// </summary>
		public string CustomCaptionNumber3
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionNumber3"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionNumber3", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Each of these reads makes its own late-bound call; nothing is cached between the five
		/// caption getters.
		/// </summary>
		public string CustomCaptionNumber4
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionNumber4"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionNumber4", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The last of the five number captions; it has the same defaults as the other four.
		/// </summary>
		public string CustomCaptionNumber5
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionNumber5"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionNumber5", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Text caption read as is. An absent member yields string.Empty.
		/// </summary>
		public string CustomCaptionText1
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionText1"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionText1", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same as CustomCaptionText1, with the member name "CustomCaptionText2".
		/// </summary>
		public string CustomCaptionText2
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionText2"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionText2", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Non-string results pass through Convert.ToString with the current culture.
		/// </summary>
		public string CustomCaptionText3
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionText3"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionText3", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Empty string is the default in both the absent and the null branch.
		/// </summary>
		public string CustomCaptionText4
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionText4"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionText4", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The last of the five text captions; it has the same shape as the other four.
		/// </summary>
		public string CustomCaptionText5
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomCaptionText5"))
					{
						var retval = _customerType.InvokeMember("CustomCaptionText5", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Convert.ToDateTime parses a string result with the current culture, so day-month order
		/// in text follows regional settings. DateTime.MinValue means absent or null.
		/// </summary>
		public DateTime CustomDate1
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomDate1"))
					{
						var retval = _customerType.InvokeMember("CustomDate1", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same as CustomDate1, with the member name "CustomDate2".
		/// </summary>
		public DateTime CustomDate2
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomDate2"))
					{
						var retval = _customerType.InvokeMember("CustomDate2", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A numeric result throws InvalidCastException in Convert.ToDateTime rather than being
		/// read as a date.
		/// </summary>
		public DateTime CustomDate3
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomDate3"))
					{
						var retval = _customerType.InvokeMember("CustomDate3", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// DateTime.MinValue is returned both when the member is missing and when its value is
		/// null.
		/// </summary>
		public DateTime CustomDate4
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomDate4"))
					{
						var retval = _customerType.InvokeMember("CustomDate4", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The last of the five custom dates; it has the same conversion and defaults as the
		/// others.
		/// </summary>
		public DateTime CustomDate5
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomDate5"))
					{
						var retval = _customerType.InvokeMember("CustomDate5", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		public double CustomNumber1
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomNumber1"))
					{
						var retval = _customerType.InvokeMember("CustomNumber1", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDouble(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same as CustomNumber1, with the member name "CustomNumber2".
		/// </summary>
		public double CustomNumber2
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomNumber2"))
					{
						var retval = _customerType.InvokeMember("CustomNumber2", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDouble(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A string result is parsed with the current culture, and non-numeric text throws
		/// FormatException.
		/// </summary>
		public double CustomNumber3
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomNumber3"))
					{
						var retval = _customerType.InvokeMember("CustomNumber3", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDouble(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as double. A stored 0 cannot be told apart from an absent member.
		/// </summary>
		public double CustomNumber4
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomNumber4"))
					{
						var retval = _customerType.InvokeMember("CustomNumber4", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDouble(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The last of the five custom numbers; it has the same conversion as the others.
		/// </summary>
		public double CustomNumber5
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomNumber5"))
					{
						var retval = _customerType.InvokeMember("CustomNumber5", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDouble(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The text is returned unchanged when it is already a string. Absent or null gives
		/// string.Empty.
		/// </summary>
		public string CustomText1
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomText1"))
					{
						var retval = _customerType.InvokeMember("CustomText1", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same as CustomText1, with the member name "CustomText2".
		/// </summary>
		public string CustomText2
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomText2"))
					{
						var retval = _customerType.InvokeMember("CustomText2", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Other result types are formatted by Convert.ToString using the current culture.
		/// </summary>
		public string CustomText3
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomText3"))
					{
						var retval = _customerType.InvokeMember("CustomText3", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Never returns null. Both fallback branches return string.Empty.
		/// </summary>
		public string CustomText4
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomText4"))
					{
						var retval = _customerType.InvokeMember("CustomText4", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The last of the five custom texts; it has the same shape as the others.
		/// </summary>
		public string CustomText5
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "CustomText5"))
					{
						var retval = _customerType.InvokeMember("CustomText5", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as long, so any int result widens without loss. 0 covers absent, null and a
		/// true zero.
		/// </summary>
		public long DaysOverdue
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "DaysOverdue"))
					{
						var retval = _customerType.InvokeMember("DaysOverdue", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A 0 here is also the absent-or-null default, so it is not a usable ID by itself.
		/// </summary>
		public long DefaultShippingServiceID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "DefaultShippingServiceID"))
					{
						var retval = _customerType.InvokeMember("DefaultShippingServiceID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// A nonzero numeric result reads as true. Absent or null reads as false.
		/// </summary>
		public bool Employee
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "Employee"))
					{
						var retval = _customerType.InvokeMember("Employee", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// The flag is false whenever the object cannot supply it, so an unreadable flag looks the
		/// same as having no charge account.
		/// </summary>
		public bool HasChargeAccount
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "HasChargeAccount"))
					{
						var retval = _customerType.InvokeMember("HasChargeAccount", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// DateTime.MinValue serves as the "no value" marker for both absent and null.
		/// </summary>
		public DateTime LastClosingDate
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "LastClosingDate"))
					{
						var retval = _customerType.InvokeMember("LastClosingDate", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same conversion as LastClosingDate. Callers comparing dates should treat
		/// DateTime.MinValue as missing.
		/// </summary>
		public DateTime LastVisit
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "LastVisit"))
					{
						var retval = _customerType.InvokeMember("LastVisit", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// This reports the wrapped object's own Loaded member, not whether this wrapper holds an
		/// object. With no object the getter throws instead of returning false.
		/// </summary>
		public bool Loaded
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "Loaded"))
					{
						var retval = _customerType.InvokeMember("Loaded", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Read separately from AccountBalance, so the two values come from two distinct late-bound
		/// calls.
		/// </summary>
		public decimal PreviousAccountBalance
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PreviousAccountBalance"))
					{
						var retval = _customerType.InvokeMember("PreviousAccountBalance", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as int. A short or byte result widens without change, and a fractional value
		/// rounds to the nearest even integer at a tie.
		/// </summary>
		public int PriceLevel
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PriceLevel"))
					{
						var retval = _customerType.InvokeMember("PriceLevel", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt32(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// This is a different member from ShipToID; each is read with its own name string.
		/// </summary>
		public long PrimaryShipToID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PrimaryShipToID"))
					{
						var retval = _customerType.InvokeMember("PrimaryShipToID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Null and absent both give false, so purchase limits appear disabled when the flag cannot
		/// be read.
		/// </summary>
		public bool PurchaseLimit_Enabled
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PurchaseLimit_Enabled"))
					{
						var retval = _customerType.InvokeMember("PurchaseLimit_Enabled", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// DateTime.MinValue is returned when the member is missing or null, so it should not be
		/// read as a real start.
		/// </summary>
		public DateTime PurchaseLimit_StartDate
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PurchaseLimit_StartDate"))
					{
						var retval = _customerType.InvokeMember("PurchaseLimit_StartDate", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDateTime(retval);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Decimal total. A double result is limited to 15 significant digits by Convert.ToDecimal.
		/// </summary>
		public decimal PurchaseLimit_TotalPurchases
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PurchaseLimit_TotalPurchases"))
					{
						var retval = _customerType.InvokeMember("PurchaseLimit_TotalPurchases", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Kept as double, so a fractional quantity such as 2.5 units is preserved rather than
		/// rounded as the long properties would.
		/// </summary>
		public double PurchaseLimit_TotalUnits
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "PurchaseLimit_TotalUnits"))
					{
						var retval = _customerType.InvokeMember("PurchaseLimit_TotalUnits", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDouble(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Widened to long with 0 as the default, the same pattern as CashierID.
		/// </summary>
		public long SalesRepID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "SalesRepID"))
					{
						var retval = _customerType.InvokeMember("SalesRepID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Read separately from PrimaryShipToID, so the two may differ.
		/// </summary>
		public long ShipToID
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "ShipToID"))
					{
						var retval = _customerType.InvokeMember("ShipToID", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Convert.ToBoolean rules apply: 0 gives false, any other number gives true, and
		/// non-boolean text throws FormatException.
		/// </summary>
		public bool TaxExempt
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "TaxExempt"))
					{
						var retval = _customerType.InvokeMember("TaxExempt", BindingFlags.GetProperty, null, _customerObject, null);
						return retval == null ? false : Convert.ToBoolean(retval);
					}
					else
						return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as text. An absent member or null value yields an empty string, not null.
		/// </summary>
		public string TaxNumber
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "TaxNumber"))
					{
						var retval = _customerType.InvokeMember("TaxNumber", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToString(retval);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Decimal total with 0 as the default, converted the same way as AccountBalance.
		/// </summary>
		public decimal TotalSales
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "TotalSales"))
					{
						var retval = _customerType.InvokeMember("TotalSales", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Same decimal conversion and defaults as TotalSales.
		/// </summary>
		public decimal TotalSavings
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "TotalSavings"))
					{
						var retval = _customerType.InvokeMember("TotalSavings", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Returned as long. A value outside long range throws OverflowException.
		/// </summary>
		public long TotalVisits
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "TotalVisits"))
					{
						var retval = _customerType.InvokeMember("TotalVisits", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// Read as decimal, with 0 for both absent and null.
		/// </summary>
		public decimal Vouchers
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "Vouchers"))
					{
						var retval = _customerType.InvokeMember("Vouchers", BindingFlags.GetProperty, null, _customerObject, null);
						if (retval != null)
							return Convert.ToDecimal(retval);
						else
							return 0;
					}
					else
						return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
			}
			set
			{ }
		}
		/// <summary>
		/// When the member exists, each read wraps the result in a new AccountReceivablesClass.
		/// That class resolves its own type in its constructor, so every read repeats the
		/// GetTypeFromProgID lookup.
		/// </summary>
		public AccountReceivablesClass AccountReceivables
		{
			get
			{
				if (_customerObject != null)
				{
					if (PrileRexClassNames.MemberExists(_customerObject, "AccountReceivables"))
					{
						var retval = _customerType.InvokeMember("AccountReceivables", BindingFlags.GetProperty, null, _customerObject, null);
						_AccountReceivablesClass = new AccountReceivablesClass(retval);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.CustomerClass);
				}
				// Without the member, this returns the previous wrapper or null. A wrapper built
				// around a null result still throws from its ID getter, so a non-null return does
				// not guarantee a readable ID.
				return _AccountReceivablesClass;
			}
			set
			{ }
		}
		/// <summary>
		/// Nested in CustomerClass, so callers refer to it as CustomerClass.EnumAccountDue. Its
		/// numeric values must match what the wrapped object returns, because AccountDateDueType
		/// casts without any mapping.
		/// </summary>
		public enum EnumAccountDue
		{
			/// <summary>
			/// AccountDateDueType uses this as the fallback for both absent and null values.
			/// </summary>
			accountdueUnknown = 0,
			accountdueCloseOfBillingCyclePlusGracePeriod = 1,
			accountdueAccountReceivableDatePlusGracePeriod = 2
		}
	}
}
