/*
 * Presents a late-bound configuration object through typed properties. The public constructor
 * first resolves a System.Type through PrileRexClassNames.GetTypeFromProgID and then stores the
 * wrapped object. Each property getter reads the member of the same name from that object with
 * Type.InvokeMember and turns the result into a .NET value with System.Convert or an enum cast.
 * Both fields are set once during construction and are shared by every getter. A getter throws
 * NullReferenceException when no object is wrapped, and returns a fixed default when MemberExists
 * reports the member absent or the call yields null. The nested enums give meaning to the numbers
 * the enum-typed getters return.
 */
using System;
using Microsoft.VisualBasic;
namespace AlbeRel
{
	public class ConfigurationClass
	{
		/// <summary>
		/// The wrapped configuration instance that every getter passes as the InvokeMember target.
		/// It is null after the protected constructor alone, or when the public constructor
		/// receives null, and each getter tests it before doing anything else.
		/// </summary>
		private object _configurationObject;
		/// <summary>
		/// The type that every getter calls InvokeMember on. It is resolved from a name, not from
		/// the wrapped object's GetType, so it is fixed before the object is stored and stays the
		/// same for the life of the instance.
		/// </summary>
		private System.Type _configurationType;
		
		/// <summary>
		/// Resolves _configurationType but leaves _configurationObject null. Because that field is
		/// private and set only by the public constructor, an instance built through this
		/// constructor alone throws NullReferenceException from every getter.
		/// </summary>
		protected ConfigurationClass()
		{
			_configurationType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ConfigurationClass);
		}
		
		/// <summary>
		/// Chaining to this() runs the type lookup before the object is stored, so the type is in
		/// place for any later getter. A null argument is accepted here, and the failure is
		/// deferred to the first property read.
		/// </summary>
		public ConfigurationClass(object Configuration): this()
		{
			_configurationObject = Configuration;
		}
		
		/// <summary>
		/// Reads "StoreID" as an int. The three checks below are the shape shared by every getter:
		/// no wrapped object throws, a missing member gives the default, and a null result gives
		/// the default. Only a present, non-null value reaches the conversion.
		/// </summary>
		public int StoreID
		{
			get
			{
				// A null wrapped object is treated as a usage error rather than as missing data.
				// The exception message is the PrileRexClassNames.ConfigurationClass value, not
				// the member name, so the message alone does not say which property was read.
				if ( _configurationObject != null )
				{
					// When MemberExists returns false, the getter yields 0. A caller therefore
					// cannot tell a missing member from one whose stored value is 0.
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreID") )
					{
						// GetProperty with a null binder and a null argument array reads a
						// parameterless property on _configurationObject. Nothing here catches
						// exceptions raised by the call, so they propagate to the caller unchanged
						// by this code.
						object tryOut = _configurationType.InvokeMember("StoreID", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// Convert.ToInt32 accepts any IConvertible value. For example, a boxed
						// short 5 gives 5, the string "12" gives 12, and a double 2.5 gives 2
						// while 3.5 gives 4, because halves round to even. The string "12.5"
						// throws FormatException, and DBNull passes the null check but is rejected
						// by Convert with InvalidCastException.
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "TaxSystem" as an int, with the same path and conversion as StoreID: 0 when the
		/// member is absent or returns null, and an exception when no object is wrapped.
		/// </summary>
		public int TaxSystem
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "TaxSystem") )
					{
						// A value such as a boxed double 1.5 rounds to even and gives 2 here. A
						// value outside the Int32 range throws OverflowException instead of being
						// clamped.
						object tryOut = _configurationType.InvokeMember("TaxSystem", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreAddress1" as a string. A missing member or a null result gives string.Empty
		/// instead of null, so callers can concatenate the value without a null check on those
		/// paths.
		/// </summary>
		public string StoreAddress1
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreAddress1") )
					{
						object tryOut = _configurationType.InvokeMember("StoreAddress1", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// Convert.ToString formats non-string values with the current culture. For
						// example, a boxed double 1.5 may come back as "1,5" under a culture that
						// uses a comma decimal separator.
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreAddress2" as a string, with the same rules as StoreAddress1: string.Empty
		/// for an absent member or a null result, and culture-sensitive formatting for non-string
		/// values.
		/// </summary>
		public string StoreAddress2
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreAddress2") )
					{
						object tryOut = _configurationType.InvokeMember("StoreAddress2", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreCity" as a string. It shares the StoreAddress1 rules, so an empty result may
		/// mean absent, null or genuinely empty.
		/// </summary>
		public string StoreCity
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreCity") )
					{
						object tryOut = _configurationType.InvokeMember("StoreCity", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreCountry" as a string. An absent member and a null result both give
		/// string.Empty.
		/// </summary>
		public string StoreCountry
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreCountry") )
					{
						object tryOut = _configurationType.InvokeMember("StoreCountry", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreName" as a string. An absent member and a null result both give
		/// string.Empty, and a null wrapped object throws.
		/// </summary>
		public string StoreName
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreName") )
					{
						object tryOut = _configurationType.InvokeMember("StoreName", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Declared long but converted with Convert.ToInt32 and then widened. A stored 42L gives
		/// 42, while a stored 3000000000 throws OverflowException even though it would fit the long
		/// return type.
		/// </summary>
		public long AccountDefaultID
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "AccountDefaultID") )
					{
						object tryOut = _configurationType.InvokeMember("AccountDefaultID", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "AccountingCompany" as a string, falling back to string.Empty for an absent member
		/// or a null result.
		/// </summary>
		public string AccountingCompany
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "AccountingCompany") )
					{
						object tryOut = _configurationType.InvokeMember("AccountingCompany", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "AccountingFileName" as a string. Whatever the object returns is passed through as
		/// text without any path checking, and it falls back to string.Empty.
		/// </summary>
		public string AccountingFileName
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "AccountingFileName") )
					{
						object tryOut = _configurationType.InvokeMember("AccountingFileName", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "AccountingInterface" and casts it to the nested EnumAccountingInterface. An
		/// absent member or a null result gives accountinginterfaceNone (0).
		/// </summary>
		public EnumAccountingInterface AccountingInterface
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "AccountingInterface") )
					{
						object tryOut = _configurationType.InvokeMember("AccountingInterface", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// This is an unboxing cast, not a conversion. A boxed int or a boxed
						// EnumAccountingInterface succeeds, but a boxed short, long or string
						// throws InvalidCastException. No range check is made, so a boxed 50
						// yields an enum value with no named member rather than an error.
						if ( tryOut != null )
							return ((EnumAccountingInterface) tryOut);
						else
							return EnumAccountingInterface.accountinginterfaceNone;
					}
					else
						return EnumAccountingInterface.accountinginterfaceNone;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "AccountLockedCheck" as a bool. An absent member, a null result and a false value
		/// all give false, so false alone does not show which case occurred.
		/// </summary>
		public bool AccountLockedCheck
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "AccountLockedCheck") )
					{
						object tryOut = _configurationType.InvokeMember("AccountLockedCheck", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// The && short-circuits, so a null result returns false without calling
						// Convert.ToBoolean. A boxed 1 or -3 gives true and 0 gives false, and the
						// string "True" parses case-insensitively, while the string "1" throws
						// FormatException.
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "AccountMonthlyClosingDay" as an int. No range is enforced here, so whatever
		/// number the object holds is returned as is, with 0 meaning absent or null as well.
		/// </summary>
		public int AccountMonthlyClosingDay
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "AccountMonthlyClosingDay") )
					{
						object tryOut = _configurationType.InvokeMember("AccountMonthlyClosingDay", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "BackOrderExpirationDays" as an int, converted with Convert.ToInt32 and defaulting
		/// to 0 when the member is absent or returns null.
		/// </summary>
		public int BackOrderExpirationDays
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "BackOrderExpirationDays") )
					{
						object tryOut = _configurationType.InvokeMember("BackOrderExpirationDays", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "BillPostingAccount" as a string rather than a number, so any leading zeros in a
		/// stored text value are kept. It falls back to string.Empty.
		/// </summary>
		public string BillPostingAccount
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "BillPostingAccount") )
					{
						object tryOut = _configurationType.InvokeMember("BillPostingAccount", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ComplexityRequired" as a bool using the short-circuit pattern, so it is false
		/// when the member is absent, null or false.
		/// </summary>
		public bool ComplexityRequired
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ComplexityRequired") )
					{
						object tryOut = _configurationType.InvokeMember("ComplexityRequired", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "CostUpdateMethod" by casting to EnumCostUpdateMethod. The fallback
		/// costupdatemethodNone is also the enum's zero value.
		/// </summary>
		public EnumCostUpdateMethod CostUpdateMethod
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "CostUpdateMethod") )
					{
						object tryOut = _configurationType.InvokeMember("CostUpdateMethod", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// For example, a boxed int 2 gives costupdatemethodWeightedAverage. A
						// boxed int 5 is returned as an unnamed value, because the cast does not
						// validate against the declared members.
						if ( tryOut != null )
							return ((EnumCostUpdateMethod) tryOut);
						else
							return EnumCostUpdateMethod.costupdatemethodNone;
					}
					else
						return EnumCostUpdateMethod.costupdatemethodNone;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "DefaultTenderID" as long through Convert.ToInt32, so only values within the Int32
		/// range are returned. Larger values throw OverflowException, and 0 stands for absent or
		/// null.
		/// </summary>
		public long DefaultTenderID
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "DefaultTenderID") )
					{
						object tryOut = _configurationType.InvokeMember("DefaultTenderID", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "DefDistMethod" as a plain int rather than an enum. Callers receive the raw
		/// number, with 0 for an absent member or a null result.
		/// </summary>
		public int DefDistMethod
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "DefDistMethod") )
					{
						object tryOut = _configurationType.InvokeMember("DefDistMethod", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "DisplayOutOfStock" as a bool. A non-zero number gives true, and a missing member
		/// gives false.
		/// </summary>
		public bool DisplayOutOfStock
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "DisplayOutOfStock") )
					{
						object tryOut = _configurationType.InvokeMember("DisplayOutOfStock", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "DisplayUnknownItemScreen" as a bool with the same null short-circuit and
		/// Convert.ToBoolean rules.
		/// </summary>
		public bool DisplayUnknownItemScreen
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "DisplayUnknownItemScreen") )
					{
						object tryOut = _configurationType.InvokeMember("DisplayUnknownItemScreen", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "EDCTimeout" as an int, with no unit conversion applied here. A returned 30 comes
		/// back as 30, and absent or null gives 0.
		/// </summary>
		public int EDCTimeout
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "EDCTimeout") )
					{
						object tryOut = _configurationType.InvokeMember("EDCTimeout", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "EnableBackorder" as a bool. An absent member gives false rather than throwing.
		/// </summary>
		public bool EnableBackorder
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "EnableBackorder") )
					{
						object tryOut = _configurationType.InvokeMember("EnableBackorder", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "EnforceOutOfStock" as a bool. A string result is parsed, so "false" gives false
		/// and "yes" throws FormatException.
		/// </summary>
		public bool EnforceOutOfStock
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "EnforceOutOfStock") )
					{
						object tryOut = _configurationType.InvokeMember("EnforceOutOfStock", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "EnforceUniqueSerialNumbers" as a bool, false for an absent member or a null
		/// result.
		/// </summary>
		public bool EnforceUniqueSerialNumbers
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "EnforceUniqueSerialNumbers") )
					{
						object tryOut = _configurationType.InvokeMember("EnforceUniqueSerialNumbers", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ExtendedDescription" as a bool, not as text, despite the name. The value goes
		/// through Convert.ToBoolean, so a descriptive string would throw FormatException.
		/// </summary>
		public bool ExtendedDescription
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ExtendedDescription") )
					{
						object tryOut = _configurationType.InvokeMember("ExtendedDescription", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ForceLogonEachSale" as a bool using the null short-circuit. A double 0.0 gives
		/// false and 0.1 gives true.
		/// </summary>
		public bool ForceLogonEachSale
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ForceLogonEachSale") )
					{
						object tryOut = _configurationType.InvokeMember("ForceLogonEachSale", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ForceOpenCloseAmounts" as a bool, defaulting to false.
		/// </summary>
		public bool ForceOpenCloseAmounts
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ForceOpenCloseAmounts") )
					{
						object tryOut = _configurationType.InvokeMember("ForceOpenCloseAmounts", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ItemNotes" as a bool, like ExtendedDescription. Textual content from the object
		/// would fail Convert.ToBoolean.
		/// </summary>
		public bool ItemNotes
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ItemNotes") )
					{
						object tryOut = _configurationType.InvokeMember("ItemNotes", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ItemTaxID" as long through Convert.ToInt32. A stored value outside roughly ±2.1
		/// billion throws OverflowException, and 0 covers both absent and null.
		/// </summary>
		public long ItemTaxID
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ItemTaxID") )
					{
						object tryOut = _configurationType.InvokeMember("ItemTaxID", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "KeepPasswordHistory" as an int, a count-like value returned unchanged, with 0
		/// when absent or null.
		/// </summary>
		public int KeepPasswordHistory
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "KeepPasswordHistory") )
					{
						object tryOut = _configurationType.InvokeMember("KeepPasswordHistory", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "LastUpdated" as a DateTime. DateTime.MinValue is the sentinel for an absent
		/// member or a null result, so callers should compare against it rather than against a
		/// null.
		/// </summary>
		public DateTime LastUpdated
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "LastUpdated") )
					{
						object tryOut = _configurationType.InvokeMember("LastUpdated", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// Convert.ToDateTime returns a DateTime as is and parses a string with the
						// current culture. For example, "03/04/2020" reads as March 4 or April 3
						// depending on that culture, and a numeric value throws
						// InvalidCastException.
						if ( tryOut != null )
							return System.Convert.ToDateTime(tryOut);
						else
							return DateTime.MinValue;
					}
					else
						return DateTime.MinValue;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "LayawayDeposit" as a short through Convert.ToInt16. A stored 150 gives 150, a
		/// double 12.5 rounds to 12, and 40000 throws OverflowException because it exceeds 32767.
		/// </summary>
		public short LayawayDeposit
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "LayawayDeposit") )
					{
						object tryOut = _configurationType.InvokeMember("LayawayDeposit", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt16(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "LayawayExpirationDays" as an int, 0 for an absent member or a null result.
		/// </summary>
		public int LayawayExpirationDays
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "LayawayExpirationDays") )
					{
						object tryOut = _configurationType.InvokeMember("LayawayExpirationDays", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "LockOutAttempts" as an int. A 0 result covers both a stored 0 and an absent
		/// member.
		/// </summary>
		public int LockOutAttempts
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "LockOutAttempts") )
					{
						object tryOut = _configurationType.InvokeMember("LockOutAttempts", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "LockOutPeriod" as an int, returned in whatever unit the object uses, with no
		/// scaling here.
		/// </summary>
		public int LockOutPeriod
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "LockOutPeriod") )
					{
						object tryOut = _configurationType.InvokeMember("LockOutPeriod", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "LookupUnknownItems" as a bool, false by default.
		/// </summary>
		public bool LookupUnknownItems
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "LookupUnknownItems") )
					{
						object tryOut = _configurationType.InvokeMember("LookupUnknownItems", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "MaximumPasswordLength" as an int. It is not checked against PasswordLength or the
		/// NoOf counts here, so any combination the object holds is returned.
		/// </summary>
		public int MaximumPasswordLength
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "MaximumPasswordLength") )
					{
						object tryOut = _configurationType.InvokeMember("MaximumPasswordLength", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "NoOfLowerCase" as an int, defaulting to 0.
		/// </summary>
		public int NoOfLowerCase
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "NoOfLowerCase") )
					{
						object tryOut = _configurationType.InvokeMember("NoOfLowerCase", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "NoOfNumeric" as an int, defaulting to 0 for an absent member or a null result.
		/// </summary>
		public int NoOfNumeric
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "NoOfNumeric") )
					{
						object tryOut = _configurationType.InvokeMember("NoOfNumeric", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "NoOfSpecialChar" as an int, converted with Convert.ToInt32. A string "3" gives 3.
		/// </summary>
		public int NoOfSpecialChar
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "NoOfSpecialChar") )
					{
						object tryOut = _configurationType.InvokeMember("NoOfSpecialChar", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "NoOfUpperCase" as an int, defaulting to 0.
		/// </summary>
		public int NoOfUpperCase
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "NoOfUpperCase") )
					{
						object tryOut = _configurationType.InvokeMember("NoOfUpperCase", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PasswordExpireCheck" as a bool. When the member is absent this gives false,
		/// independently of PasswordWillExpire.
		/// </summary>
		public bool PasswordExpireCheck
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PasswordExpireCheck") )
					{
						object tryOut = _configurationType.InvokeMember("PasswordExpireCheck", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PasswordLength" as an int, defaulting to 0.
		/// </summary>
		public int PasswordLength
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PasswordLength") )
					{
						object tryOut = _configurationType.InvokeMember("PasswordLength", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PasswordWillExpire" as an int rather than a bool or DateTime. The raw number is
		/// passed through, with 0 for absent or null.
		/// </summary>
		public int PasswordWillExpire
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PasswordWillExpire") )
					{
						object tryOut = _configurationType.InvokeMember("PasswordWillExpire", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "POSSerialNumberCreation" as a bool, false by default.
		/// </summary>
		public bool POSSerialNumberCreation
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "POSSerialNumberCreation") )
					{
						object tryOut = _configurationType.InvokeMember("POSSerialNumberCreation", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "POUpdateSupplierCost" as a bool. Absent, null and false all give false.
		/// </summary>
		public bool POUpdateSupplierCost
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "POUpdateSupplierCost") )
					{
						object tryOut = _configurationType.InvokeMember("POUpdateSupplierCost", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PriceCalculationRule" by unboxing to EnumPriceCalculationRule. The fallback
		/// pricecalculationruleUseMinimum is the zero member, so absent, null and a stored 0 all
		/// look the same.
		/// </summary>
		public EnumPriceCalculationRule PriceCalculationRule
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PriceCalculationRule") )
					{
						object tryOut = _configurationType.InvokeMember("PriceCalculationRule", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// A boxed int 1 gives pricecalculationruleLevelSupersedesMinimum. A boxed
						// value of another numeric type, such as short 1, throws
						// InvalidCastException because unboxing needs the exact underlying type.
						if ( tryOut != null )
							return ((EnumPriceCalculationRule) tryOut);
						else
							return EnumPriceCalculationRule.pricecalculationruleUseMinimum;
					}
					else
						return EnumPriceCalculationRule.pricecalculationruleUseMinimum;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PromptForCustomer" as a bool. It is read independently of RequireCustomer, and no
		/// relation between the two is enforced here.
		/// </summary>
		public bool PromptForCustomer
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PromptForCustomer") )
					{
						object tryOut = _configurationType.InvokeMember("PromptForCustomer", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PromptForDetails" as a bool, false by default.
		/// </summary>
		public bool PromptForDetails
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PromptForDetails") )
					{
						object tryOut = _configurationType.InvokeMember("PromptForDetails", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PromptForSalesRep" as a bool, false by default.
		/// </summary>
		public bool PromptForSalesRep
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PromptForSalesRep") )
					{
						object tryOut = _configurationType.InvokeMember("PromptForSalesRep", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PurchaseLimitMaximumPurchases" as a decimal. A boxed double 0.1 converts to 0.1m,
		/// and absent or null gives new decimal(0), which equals 0m.
		/// </summary>
		public decimal PurchaseLimitMaximumPurchases
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PurchaseLimitMaximumPurchases") )
					{
						object tryOut = _configurationType.InvokeMember("PurchaseLimitMaximumPurchases", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToDecimal(tryOut);
						else
							return new decimal(0);
					}
					else
						return new decimal(0);
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		public double PurchaseLimitMaximumUnits
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PurchaseLimitMaximumUnits") )
					{
						object tryOut = _configurationType.InvokeMember("PurchaseLimitMaximumUnits", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToDouble(tryOut);
						else
							return 0.0;
					}
					else
						return 0.0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PurchaseLimitTimeFrame" by unboxing to EnumLimitTimeFrame. The fallback
		/// limittimeframeDay is the zero member, so a missing value reads as Day rather than as
		/// "none".
		/// </summary>
		public EnumLimitTimeFrame PurchaseLimitTimeFrame
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PurchaseLimitTimeFrame") )
					{
						object tryOut = _configurationType.InvokeMember("PurchaseLimitTimeFrame", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return ((EnumLimitTimeFrame) tryOut);
						else
							return EnumLimitTimeFrame.limittimeframeDay;
					}
					else
						return EnumLimitTimeFrame.limittimeframeDay;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "PurchaseLimitType" by unboxing to EnumLimitType, with limittypeNone (0) for an
		/// absent member or a null result.
		/// </summary>
		public EnumLimitType PurchaseLimitType
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "PurchaseLimitType") )
					{
						object tryOut = _configurationType.InvokeMember("PurchaseLimitType", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// For example, a boxed int 3 gives limitTypePoints, and a boxed 9 is
						// returned as an unnamed value without error.
						if ( tryOut != null )
							return ((EnumLimitType) tryOut);
						else
							return EnumLimitType.limittypeNone;
					}
					else
						return EnumLimitType.limittypeNone;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "QuoteExpirationDays" as an int, defaulting to 0.
		/// </summary>
		public int QuoteExpirationDays
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "QuoteExpirationDays") )
					{
						object tryOut = _configurationType.InvokeMember("QuoteExpirationDays", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RandomWeightUPC" as a bool, false by default.
		/// </summary>
		public bool RandomWeightUPC
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RandomWeightUPC") )
					{
						object tryOut = _configurationType.InvokeMember("RandomWeightUPC", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ReceiptCount" as an int. It is independent of ReceiptCount2, and each reads its
		/// own member name.
		/// </summary>
		public int ReceiptCount
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ReceiptCount") )
					{
						object tryOut = _configurationType.InvokeMember("ReceiptCount", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ReceiptCount2" as an int, defaulting to 0 when absent or null.
		/// </summary>
		public int ReceiptCount2
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ReceiptCount2") )
					{
						object tryOut = _configurationType.InvokeMember("ReceiptCount2", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ReceiptPath" as a string with no path validation. It falls back to string.Empty,
		/// so callers may need to test for an empty result before using it.
		/// </summary>
		public string ReceiptPath
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ReceiptPath") )
					{
						object tryOut = _configurationType.InvokeMember("ReceiptPath", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RecordComments" as a bool, false by default.
		/// </summary>
		public bool RecordComments
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RecordComments") )
					{
						object tryOut = _configurationType.InvokeMember("RecordComments", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ReminderPeriod" as an int, defaulting to 0.
		/// </summary>
		public int ReminderPeriod
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ReminderPeriod") )
					{
						object tryOut = _configurationType.InvokeMember("ReminderPeriod", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RequireCustomer" as a bool. It is separate from the ForOrders and ForQuotes
		/// variants, and each reads its own member.
		/// </summary>
		public bool RequireCustomer
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RequireCustomer") )
					{
						object tryOut = _configurationType.InvokeMember("RequireCustomer", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RequireCustomerForOrders" as a bool, false when absent or null.
		/// </summary>
		public bool RequireCustomerForOrders
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RequireCustomerForOrders") )
					{
						object tryOut = _configurationType.InvokeMember("RequireCustomerForOrders", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RequireCustomerForQuotes" as a bool, false when absent or null.
		/// </summary>
		public bool RequireCustomerForQuotes
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RequireCustomerForQuotes") )
					{
						object tryOut = _configurationType.InvokeMember("RequireCustomerForQuotes", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RequireDecimalEntry" as a bool, false by default.
		/// </summary>
		public bool RequireDecimalEntry
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RequireDecimalEntry") )
					{
						object tryOut = _configurationType.InvokeMember("RequireDecimalEntry", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "RequireSerialNumberAtPOS" as a bool, false by default.
		/// </summary>
		public bool RequireSerialNumberAtPOS
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "RequireSerialNumberAtPOS") )
					{
						object tryOut = _configurationType.InvokeMember("RequireSerialNumberAtPOS", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "ReturnLocalCurrency" as a bool. A boxed non-zero number gives true.
		/// </summary>
		public bool ReturnLocalCurrency
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "ReturnLocalCurrency") )
					{
						object tryOut = _configurationType.InvokeMember("ReturnLocalCurrency", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreEmail" as a string passed through without format checks, and string.Empty
		/// when absent or null.
		/// </summary>
		public string StoreEmail
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreEmail") )
					{
						object tryOut = _configurationType.InvokeMember("StoreEmail", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreFax" as a string. A numeric stored value is formatted by Convert.ToString,
		/// so 5551234 becomes "5551234".
		/// </summary>
		public string StoreFax
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreFax") )
					{
						object tryOut = _configurationType.InvokeMember("StoreFax", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StorePhone" as a string, string.Empty when absent or null.
		/// </summary>
		public string StorePhone
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StorePhone") )
					{
						object tryOut = _configurationType.InvokeMember("StorePhone", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreState" as a string, string.Empty when absent or null.
		/// </summary>
		public string StoreState
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreState") )
					{
						object tryOut = _configurationType.InvokeMember("StoreState", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "StoreZip" as a string. A stored numeric value such as 1234 loses any leading zero
		/// it would have had as text.
		/// </summary>
		public string StoreZip
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "StoreZip") )
					{
						object tryOut = _configurationType.InvokeMember("StoreZip", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "SubDescriptions" as a bool, false by default.
		/// </summary>
		public bool SubDescriptions
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "SubDescriptions") )
					{
						object tryOut = _configurationType.InvokeMember("SubDescriptions", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						return (tryOut != null) && System.Convert.ToBoolean(tryOut);
					}
					else
						return false;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "SyncID" as long but through Convert.ToInt32, so it has the same Int32 ceiling and
		/// OverflowException as the other long identifiers.
		/// </summary>
		public long SyncID
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "SyncID") )
					{
						object tryOut = _configurationType.InvokeMember("SyncID", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "TaxBasis" by unboxing to EnumTaxBasis. The fallback taxbasisItem is the zero
		/// member, so a missing value reads as the item basis.
		/// </summary>
		public EnumTaxBasis TaxBasis
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "TaxBasis") )
					{
						object tryOut = _configurationType.InvokeMember("TaxBasis", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return ((EnumTaxBasis) tryOut);
						else
							return EnumTaxBasis.taxbasisItem;
					}
					else
						return EnumTaxBasis.taxbasisItem;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "TaxField" by unboxing to EnumTaxField. Because that enum has no zero member, the
		/// fallback is taxfieldState (1) rather than default(EnumTaxField), which would be an
		/// unnamed 0.
		/// </summary>
		public EnumTaxField TaxField
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "TaxField") )
					{
						object tryOut = _configurationType.InvokeMember("TaxField", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						// A boxed int 0 passes the null check and unboxes to an unnamed 0, unlike
						// the absent-member path, which yields taxfieldState.
						if ( tryOut != null )
							return ((EnumTaxField) tryOut);
						else
							return EnumTaxField.taxfieldState;
					}
					else
						return EnumTaxField.taxfieldState;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "UtilizeLandedCost" as an int rather than a bool, so callers get the raw number,
		/// such as 1 or 0.
		/// </summary>
		public int UtilizeLandedCost
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "UtilizeLandedCost") )
					{
						object tryOut = _configurationType.InvokeMember("UtilizeLandedCost", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "VatDetailID" as a string, unlike the long identifier properties. A numeric stored
		/// value is formatted as text.
		/// </summary>
		public string VatDetailID
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "VatDetailID") )
					{
						object tryOut = _configurationType.InvokeMember("VatDetailID", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "VatRegistrationNumber" as a string, string.Empty when absent or null.
		/// </summary>
		public string VatRegistrationNumber
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "VatRegistrationNumber") )
					{
						object tryOut = _configurationType.InvokeMember("VatRegistrationNumber", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToString(tryOut);
						else
							return string.Empty;
					}
					else
						return string.Empty;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "VoucherExpirationDays" as an int, defaulting to 0.
		/// </summary>
		public int VoucherExpirationDays
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "VoucherExpirationDays") )
					{
						object tryOut = _configurationType.InvokeMember("VoucherExpirationDays", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "WorkOrderDeposit" as a short, with the same Int16 range as LayawayDeposit: values
		/// above 32767 or below -32768 throw OverflowException.
		/// </summary>
		public short WorkOrderDeposit
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "WorkOrderDeposit") )
					{
						object tryOut = _configurationType.InvokeMember("WorkOrderDeposit", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt16(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		/// <summary>
		/// Reads "WorkOrderDueDays" as an int, defaulting to 0 when absent or null.
		/// </summary>
		public int WorkOrderDueDays
		{
			get
			{
				if ( _configurationObject != null )
				{
					if ( PrileRexClassNames.MemberExists(_configurationObject, "WorkOrderDueDays") )
					{
						object tryOut = _configurationType.InvokeMember("WorkOrderDueDays", System.Reflection.BindingFlags.GetProperty, null, _configurationObject, null);
						if ( tryOut != null )
							return System.Convert.ToInt32(tryOut);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new System.NullReferenceException(PrileRexClassNames.ConfigurationClass);
			}
			set
			{
				
			}
		}
		
		public void Add(object obj)
		{
			
		}
		
		/// <summary>
		/// Explicit numbers matter because AccountingInterface unboxes the raw integer from the
		/// wrapped object. Changing any assigned value would change which member a stored number
		/// maps to.
		/// </summary>
		public enum EnumAccountingInterface
		{
			accountinginterfaceNone = 0,
			accountingInterfaceMSGPSBM = 1,
			accountingInterfacePeachTree20 = 2,
			accountingInterfacePeachTree30 = 3,
			accountingInterfaceQuickBooksFile = 4,
			accountingInterfaceMYOB = 5,
			accountingInterfaceBLACKBAUD6 = 6,
			accountingInterfaceBLACKBAUD7 = 7,
			accountinginterfaceQuickBooks2003 = 8,
			accountinginterfaceRMSXML = 9,
			/// <summary>
			/// The numbering jumps from 9 to 100, so values 10 through 99 unbox without error but
			/// match no member.
			/// </summary>
			accountingInterfaceCustomHook = 100
		}
		/// <summary>
		/// The numbers returned by the CostUpdateMethod getter, with 0 as the absent or null
		/// fallback.
		/// </summary>
		public enum EnumCostUpdateMethod
		{
			costupdatemethodNone = 0,
			costupdatemethodLastCost = 1,
			costupdatemethodWeightedAverage = 2
		}
		/// <summary>
		/// The numbers returned by the PurchaseLimitTimeFrame getter, where 0 (Day) is also the
		/// fallback.
		/// </summary>
		public enum EnumLimitTimeFrame
		{
			limittimeframeDay = 0,
			limittimeframeWeek = 1,
			limittimeframeMonth = 2,
			limittimeframeYear = 3
		}
		/// <summary>
		/// The numbers returned by the PurchaseLimitType getter, where 0 is the fallback.
		/// </summary>
		public enum EnumLimitType
		{
			limittypeNone = 0,
			limitTypePurchases = 1,
			limitTypeUnits = 2,
			limitTypePoints = 3
		}
		/// <summary>
		/// The numbers returned by the PriceCalculationRule getter. Member names are kept exactly
		/// as declared, since callers reference them.
		/// </summary>
		public enum EnumPriceCalculationRule
		{
			pricecalculationruleUseMinimum = 0,
			pricecalculationruleLevelSupersedesMinimum = 1,
			pricecalculationruleUsePriortized = 2
		}
		/// <summary>
		/// The numbers returned by the TaxBasis getter, with the zero member as the fallback.
		/// </summary>
		public enum EnumTaxBasis
		{
			taxbasisItem = 0,
			taxbasisCustomer = 1
		}
		public enum EnumTaxField
		{
			/// <summary>
			/// Numbering starts at 1, which is why the TaxField getter returns taxfieldState
			/// explicitly instead of relying on the zero default.
			/// </summary>
			taxfieldState = 1,
			taxfieldcountry = 2,
			taxfieldZipCode = 3,
			taxfieldCity = 4,
			taxfieldShipToState = 5,
			taxfieldShipToCountry = 6,
			taxfieldShipToZipCode = 7,
			taxfieldShipToCity = 8,
			taxfieldCustom1 = 9,
			taxfieldCustom2 = 10,
			taxfieldCustom3 = 11,
			taxfieldCustom4 = 12,
			taxfieldCustom5 = 13
		}
	}
	
}
