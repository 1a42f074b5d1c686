/*
 * Exposes a late-bound tender object as typed .NET properties, resolving every member by name at
 * call time against a Type obtained once from PrileRexClassNames.GetTypeFromProgID. Construction
 * only records the object and that Type. Nothing is read until a getter runs, so a null object
 * surfaces only then, as a NullReferenceException. Every getter except Descriptor turns an absent
 * member or a null value into a fixed default for its result type: string.Empty, 0, false or
 * DateTime.MinValue. A present value goes through the matching System.Convert method, and any
 * exception it throws reaches the caller. All setters have empty bodies, so nothing in this class
 * writes to the wrapped object.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    /// <summary>
    /// Read-only view over one late-bound tender object. Each getter checks that the object is
    /// present, asks PrileRexClassNames.MemberExists whether the named member is there, reads it by
    /// name with InvokeMember, and converts the result. Only Descriptor caches. Every other read
    /// makes fresh late-bound calls, so two reads of the same property can differ if the object
    /// changed in between.
    /// </summary>
    public class TenderClass
    {
        /// <summary>
        /// The object every getter reads from. Only the public constructor assigns it, and no shown
        /// member reassigns it afterwards. It is private, so a derived class cannot supply it and
        /// must go through the public constructor to get a working wrapper.
        /// </summary>
        private object _tenderObject;
        /// <summary>
        /// Resolved from PrileRexClassNames.TenderClass, the same constant every getter uses as its
        /// exception message.
        /// </summary>
        private Type _tenderType;
        /// <summary>
        /// Holds the only cached value in the class. It stays null until Descriptor first finds its
        /// member, and after that it keeps the last wrapper built. That wrapper is returned again
        /// whenever the member is later reported absent.
        /// </summary>
        private TenderDescriptorClass _tenderDescriptor;

        /// <summary>
        /// Resolves the late-bound Type and nothing else. An instance built only through this
        /// constructor keeps a null _tenderObject, so every getter on it takes the throwing branch.
        /// </summary>
        protected TenderClass()
        {

            // Runs once per instance, not once per read. Every InvokeMember call below uses this
            // Type with _tenderObject as the target, rather than asking the object for its own
            // runtime type.
            _tenderType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TenderClass);
        }

        /// <summary>
        /// Chaining to this() resolves _tenderType before the object is stored. A null tender is
        /// accepted here without any check, and the failure is deferred to the first getter call.
        /// </summary>
        public TenderClass( object tender ) : this()
        {
            // Stores the reference as given. The wrapper reads through it live on every call, so
            // changes made to the object elsewhere show up in later reads.
            _tenderObject = tender;
        }

        #region property get set
        
        /// <summary>
        /// The result type is string, not DateTime. A value of any convertible type is turned into
        /// text by Convert.ToString using the current culture: an Int32 1225 comes back as "1225",
        /// and a DateTime would be formatted in the culture's date pattern.
        /// </summary>
        public string AccountExpiration
        {
            get 
            {
                // This is tested first so that a wrapper around a null object fails before
                // PrileRexClassNames.MemberExists is ever handed a null target.
                if (_tenderObject != null)
                {
                    // Guards the read. Type.InvokeMember on a member the target lacks throws
                    // MissingMethodException, so this check is what turns an absent member into
                    // the default instead of an exception.
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AccountExpiration))
                    {
                        // Uses GetProperty with no binder and no arguments, so this reads a
                        // parameterless property. An exception raised while the value is produced
                        // is not caught anywhere in this getter.
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AccountExpiration,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        // Convert.ToString(null) already returns string.Empty, so both branches
                        // give the same string. DBNull.Value is not null and goes to Convert,
                        // where it also becomes an empty string.
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        // The caller cannot tell an absent member from a null value or a real
                        // empty string, because all three return string.Empty.
                        return string.Empty;
                    }
                }
                else
                {
                    // Only a missing wrapped object throws; missing members and null values never
                    // do. The message is the PrileRexClassNames.TenderClass constant, not a member
                    // name, so the exception does not say which property was being read.
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            // An assignment compiles and is silently dropped. A later read still returns whatever
            // the wrapped object holds.
            set { }
        }

        /// <summary>
        /// Follows the same check, read and convert sequence as AccountExpiration. An empty result
        /// covers three cases: the object lacks the member, the member returned null, or the member
        /// returned an empty string.
        /// </summary>
        public string AccountHolder
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AccountHolder))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AccountHolder,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            // Any value assigned here is discarded, so code that sets AccountHolder and reads it
            // back sees the wrapped object's value, not its own.
            set { }
        }

        /// <summary>
        /// Returned as text even when the object supplies a number. An Int64 value 4000123 becomes
        /// "4000123", and leading zeros survive only if the object itself returns a string.
        /// </summary>
        public string AccountNumber
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AccountNumber))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AccountNumber,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Read with its own late-bound call. This getter derives nothing from AccountNumber, so
        /// the two values agree only as far as the wrapped object keeps them in step.
        /// </summary>
        public string AccountNumberMasked
        {
            get
            {

                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AccountNumberMasked))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AccountNumberMasked,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Converted with Convert.ToDecimal. A boxed Int32 42 gives 42m and a bool gives 1m or 0m.
        /// A string is parsed with the current culture, so "1,234.5" under an English culture gives
        /// 1234.5m.
        /// </summary>
        public decimal ActualItemID
        {
            get 
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.ActualItemID))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.ActualItemID,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            // Numeric boxes convert directly. DBNull.Value is not null, so it
                            // reaches this call, and Convert.ToDecimal throws InvalidCastException
                            // on it.
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            // Convert.ToDecimal(null) would also give 0, so this branch matches
                            // what the conversion alone would return.
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same string pattern as the other text getters. Any exception from the late-bound read
        /// itself passes straight through, because nothing here catches it.
        /// </summary>
        public string AdditionalSecurityInfo
        {
            get 
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AdditionalSecurityInfo))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AdditionalSecurityInfo,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as text through Convert.ToString. A decimal source such as 12.5m would read
        /// "12,5" under a culture whose decimal separator is a comma.
        /// </summary>
        public string AddressVerificationData
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AddressVerificationData))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AddressVerificationData,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A double from the object goes through Convert.ToDecimal, which keeps at most 15
        /// significant digits. For example, 0.30000000000000004 becomes 0.3m, so small binary
        /// fractions drop out here.
        /// </summary>
        public decimal AmountIn
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AmountIn))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AmountIn,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Read separately from AmountIn. Nothing here converts or relates the two amounts; each
        /// comes from its own member on the wrapped object.
        /// </summary>
        public decimal AmountInLocal
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AmountInLocal))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AmountInLocal,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A return of 0 does not prove the rounding was zero. An absent member and a null value
        /// return the same 0.
        /// </summary>
        public decimal AmountInLocalRounding
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AmountInLocalRounding))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AmountInLocalRounding,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same decimal conversion as AmountIn. A string value that is not a number under the
        /// current culture makes Convert.ToDecimal throw FormatException, which is not caught here.
        /// </summary>
        public decimal AmountOut
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AmountOut))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AmountOut,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Each read is a fresh late-bound call. Reading AmountOut and AmountOutLocal one after the
        /// other gives two snapshots that may straddle a change to the object.
        /// </summary>
        public decimal AmountOutLocal
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AmountOutLocal))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AmountOutLocal,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Uses the same decimal fallbacks as the other rounding getter: 0 when the member is
        /// absent and 0 when it returns null.
        /// </summary>
        public decimal AmountOutLocalRounding
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AmountOutLocalRounding))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AmountOutLocalRounding,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A numeric value becomes its digits: an Int32 123456 reads "123456", because integer
        /// formatting adds no group separators.
        /// </summary>
        public string ApprovalCode
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.ApprovalCode))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.ApprovalCode,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Declared long, but the value goes through Convert.ToInt32 and is widened on return.
        /// Results therefore lie within the Int32 range, and an Int64 source of 3000000000 makes
        /// Convert throw OverflowException.
        /// </summary>
        public long AssociatedItemID
        {
            get 
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.AssociatedItemID))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.AssociatedItemID,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            // A double is rounded to the nearest integer, with ties going to the
                            // even neighbour: 7.5 gives 8 and 6.5 gives 6. A string such as "12.0"
                            // throws FormatException, because only integer text parses.
                            return Convert.ToInt32(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A negative balance passes through unchanged. Only the absent and null cases are forced
        /// to 0.
        /// </summary>
        public decimal BalanceAmount
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.BalanceAmount))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.BalanceAmount,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Kept as a string, unlike ExpirationDate. A DateTime supplied by the object is formatted
        /// in the current culture and is not parsed back.
        /// </summary>
        public string BirthDate
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.BirthDate))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.BirthDate,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Converted with Convert.ToBoolean. Any nonzero number gives true, so -1 gives true. The
        /// strings "true" and "FALSE" parse regardless of case, but "1" or "yes" throw
        /// FormatException.
        /// </summary>
        public bool ByPassVoucherValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.ByPassVoucherValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.ByPassVoucherValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Uses the same decimal path as the other amount getters. Absent and null both return 0,
        /// so 0 alone does not show whether any cash back was recorded.
        /// </summary>
        public decimal CashBackAmount
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.CashBackAmount))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.CashBackAmount,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Read independently of CashBackAmount. This getter adds nothing to it and computes
        /// nothing from it.
        /// </summary>
        public decimal CashBackSurcharge
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.CashBackSurcharge))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.CashBackSurcharge,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returns false both when the member is absent and when it holds false. A caller that
        /// needs to know whether the flag exists cannot learn that from this value.
        /// </summary>
        public bool CreateAtLocal
        {
            get 
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.CreateAtLocal))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.CreateAtLocal,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean pattern as CreateAtLocal. DBNull.Value is not null, so it reaches
        /// Convert.ToBoolean, which throws InvalidCastException on it.
        /// </summary>
        public bool CreateNew
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.CreateNew))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.CreateNew,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Each read asks the object again. No boolean here is cached, so two consecutive reads can
        /// differ if the object changes in between.
        /// </summary>
        public bool CreateRefundEntry
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.CreateRefundEntry))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.CreateRefundEntry,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as a decimal read straight from the member. The wrapper does not total any
        /// surcharges itself.
        /// </summary>
        public decimal DebitAllSurcharges
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.DebitAllSurcharges))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.DebitAllSurcharges,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Uses the same decimal conversion and defaults as AmountIn.
        /// </summary>
        public decimal DebitAmountIn
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.DebitAmountIn))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.DebitAmountIn,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Read on its own call. Nothing ties this value to DebitAllSurcharges or DebitAmountIn
        /// within this class.
        /// </summary>
        public decimal DebitSurcharge
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.DebitSurcharge))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.DebitSurcharge,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A single member read. Any total comes from the wrapped object, because this getter does
        /// no arithmetic.
        /// </summary>
        public decimal DebitTotalTendered
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.DebitTotalTendered))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.DebitTotalTendered,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// The only getter that keeps state. On each read where the member exists it builds a new
        /// wrapper, stores it and returns it. When the member is absent it returns whatever was
        /// stored before, which is null if no earlier read found the member.
        /// </summary>
        public TenderDescriptorClass Descriptor
        {
            get
            {
                if (_tenderObject != null)
                {
                    // No else branch here. An absent member leaves _tenderDescriptor untouched, so
                    // the value from an earlier successful read is returned unchanged.
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Descriptor))
                    {
                        // Unlike the other getters, the result is not checked for null. A null
                        // value goes unchanged into the TenderDescriptorClass constructor.
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Descriptor,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        // A new TenderDescriptorClass is built on every successful read. Two reads
                        // return different instances even when the underlying value is the same,
                        // so reference comparison between them is not meaningful.
                        _tenderDescriptor = new TenderDescriptorClass(value);
                    }
                }
                else
                {
                    // As in every other getter, a missing wrapped object throws before the cache
                    // is consulted. A stored descriptor cannot be read once the object is null,
                    // although no shown code makes it null after construction.
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
                // Reached on both the present and the absent path, so the cache doubles as the
                // fallback value.
                return _tenderDescriptor;
            }
            // Discards the assigned value. It does not replace _tenderDescriptor, so only the
            // getter ever fills the cache.
            set { }
        }

        /// <summary>
        /// Same boolean fallbacks: false when the member is absent or when its value is null.
        /// </summary>
        public bool Display
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Display))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Display,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as text via Convert.ToString. An absent member yields string.Empty, not null,
        /// so callers can use the result without a null check.
        /// </summary>
        public string DriversLicense
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.DriversLicense))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.DriversLicense,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Narrowed through Convert.ToInt32 like the other long getters. Any value outside the
        /// Int32 range throws OverflowException before it is widened to long.
        /// </summary>
        public long DynamicsOnlineAuthorizationID
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.DynamicsOnlineAuthorizationID))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.DynamicsOnlineAuthorizationID,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToInt32(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Converted with Convert.ToBoolean. A boxed Int16 of 0 gives false and any other value
        /// gives true.
        /// </summary>
        public bool EDCProcessed
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.EDCProcessed))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.EDCProcessed,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Passed through exactly as Convert.ToString renders it. This getter does not decode, trim
        /// or reformat the text.
        /// </summary>
        public string EncryptedPIN
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.EncryptedPIN))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.EncryptedPIN,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A string value that is not "true" or "false" in some casing makes Convert.ToBoolean
        /// throw FormatException out of this getter.
        /// </summary>
        public bool Entered
        {
            get 
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Entered))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Entered,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// The only DateTime getter. DateTime.MinValue marks an absent or null member, so callers
        /// should compare against it before using the date. A string is parsed with the current
        /// culture, and a double is not convertible, so Convert.ToDateTime throws
        /// InvalidCastException on it.
        /// </summary>
        public DateTime ExpirationDate
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.ExpirationDate))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.ExpirationDate,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDateTime(value);
                        }
                        else
                        {
                            // Convert.ToDateTime(null) also returns DateTime.MinValue, so this
                            // branch gives the same result as converting the null.
                            return DateTime.MinValue;
                        }
                    }
                    else
                    {
                        return DateTime.MinValue;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Read separately from ExpirationDate. Neither getter consults the other, so this flag can
        /// be true while ExpirationDate returns DateTime.MinValue.
        /// </summary>
        public bool HasVoucherExpirationDate
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.HasVoucherExpirationDate))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.HasVoucherExpirationDate,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Uses the same boolean pattern. false stands for absent, null or an actual false.
        /// </summary>
        public bool IsAlreadyVerified
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.IsAlreadyVerified))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.IsAlreadyVerified,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean conversion and defaults as the other flags.
        /// </summary>
        public bool IsGlobalVoucher
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.IsGlobalVoucher))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.IsGlobalVoucher,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as text. An empty result can also come from an absent member, so an empty Key
        /// does not show that the object exposes a Key member.
        /// </summary>
        public string Key
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Key))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Key,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned exactly as Convert.ToString produces it, with no parsing of its contents here.
        /// </summary>
        public string MICRRawData
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.MICRRawData))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.MICRRawData,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A numeric voucher number comes back as its plain digits, for example an Int32 1001 reads
        /// "1001".
        /// </summary>
        public string RefundVoucherNumber
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RefundVoucherNumber))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RefundVoucherNumber,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Uses the same boolean pattern as the other Require getters. Because an absent member
        /// gives false, code gating on this flag treats a missing member the same as a false value.
        /// </summary>
        public bool RequireAmountValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireAmountValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireAmountValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Reads a fresh value each time. Nothing links it to the other Require getters within this
        /// class.
        /// </summary>
        public bool RequireCheckInfo
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireCheckInfo))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireCheckInfo,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean conversion. A numeric source of 2 reads as true, because Convert.ToBoolean
        /// treats any nonzero value as true.
        /// </summary>
        public bool RequireCheckPositiveNegativeValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireCheckPositiveNegativeValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireCheckPositiveNegativeValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returns false for an absent member, a null value or a false value alike.
        /// </summary>
        public bool RequireCreditCardInfo
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireCreditCardInfo))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireCreditCardInfo,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean pattern as RequireCreditCardInfo. The two flags are independent reads with
        /// no relation enforced here.
        /// </summary>
        public bool RequireDebitCardInfo
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireDebitCardInfo))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireDebitCardInfo,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Boolean via Convert.ToBoolean. DBNull.Value reaching it throws InvalidCastException,
        /// because only a plain null is caught by the check above.
        /// </summary>
        public bool RequireEDCValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireEDCValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireEDCValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean conversion and defaults.
        /// </summary>
        public bool RequireEFTInterfaceValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireEFTInterfaceValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireEFTInterfaceValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean pattern. Reading it has no effect on the object beyond the property read
        /// itself.
        /// </summary>
        public bool RequirePrinterValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequirePrinterValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequirePrinterValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean conversion. A string "True" from the object gives true, and "Y" throws
        /// FormatException.
        /// </summary>
        public bool RequireSignatureValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireSignatureValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireSignatureValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean pattern, and distinct from ByPassVoucherValidation. Both are separate reads
        /// and this class never combines them.
        /// </summary>
        public bool RequireVoucherValidation
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.RequireVoucherValidation))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.RequireVoucherValidation,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Goes through Convert.ToInt32 and is widened to long. A decimal source of 12.5m rounds to
        /// 12 with ties going to even, and a value above Int32.MaxValue throws OverflowException.
        /// </summary>
        public long ResponseID
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.ResponseID))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.ResponseID,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToInt32(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as text. A numeric value loses any leading zeros it had before reaching this
        /// getter, because only the number itself is converted.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.SerialNumber))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.SerialNumber,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A value that does not implement IConvertible, such as an array, is converted through its
        /// own ToString. For an array that yields the type name, not the contents.
        /// </summary>
        public string Signature
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Signature))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Signature,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same string pattern and defaults as the other text getters.
        /// </summary>
        public string StateCode
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.StateCode))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.StateCode,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same boolean pattern. false may mean the member is absent as well as not swiped.
        /// </summary>
        public bool Swiped
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Swiped))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Swiped,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToBoolean(value);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as text with string.Empty for absent or null members.
        /// </summary>
        public string TenderItemLookupCode
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.TenderItemLookupCode))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.TenderItemLookupCode,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as Convert.ToString renders it. No length or format is checked here.
        /// </summary>
        public string Track1
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Track1))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Track1,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same string handling as Track1, through an independent read.
        /// </summary>
        public string Track2
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.Track2))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.Track2,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// A numeric value becomes its digits in the current culture with no grouping, so 12345
        /// reads "12345".
        /// </summary>
        public string TransitNumber
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.TransitNumber))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.TransitNumber,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Narrowed through Convert.ToInt32 and widened to long, so a value outside the Int32 range
        /// throws OverflowException instead of being returned.
        /// </summary>
        public long VisaNetAuthorizationID
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.VisaNetAuthorizationID))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.VisaNetAuthorizationID,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToInt32(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// The member name here ends in a lower-case "id", unlike VoucherOnlineID. The BindingFlags
        /// below do not include IgnoreCase, so for a reflected .NET type the read matches only this
        /// exact spelling.
        /// </summary>
        public long Voucherid
        {
            get
            {
                if (_tenderObject != null)
                {
                    // The member name is a literal here rather than a
                    // PrileRexClassMemberNames.Tender constant. This string and the one in the
                    // InvokeMember call below must change together, or the existence check and the
                    // read will look up different members.
                    if (PrileRexClassNames.MemberExists(_tenderObject, "Voucherid"))
                    {
                        object value = _tenderType.InvokeMember("Voucherid",
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            // Goes through Convert.ToInt32 like the other long getters, so the
                            // result stays within the Int32 range.
                            return Convert.ToInt32(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Returned as text. It is separate from RefundVoucherNumber, and each is read from its own
        /// member.
        /// </summary>
        public string VoucherNumber
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.VoucherNumber))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.VoucherNumber,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToString(value);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Same Int32 narrowing as the other long getters. A double 41.5 reads as 42 and 40.5 reads
        /// as 40.
        /// </summary>
        public long VoucherOnlineID
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.VoucherOnlineID))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.VoucherOnlineID,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToInt32(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Decimal via Convert.ToDecimal. 0 is returned for an absent member and for a null value,
        /// so it cannot be told apart from a real zero balance.
        /// </summary>
        public decimal VoucherPreviousBalance
        {
            get 
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.VoucherPreviousBalance))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.VoucherPreviousBalance,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            set { }
        }

        /// <summary>
        /// Read independently of VoucherPreviousBalance. This getter converts nothing between the
        /// two amounts.
        /// </summary>
        public decimal VoucherPreviousBalanceLocal
        {
            get
            {
                if (_tenderObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderObject, PrileRexClassMemberNames.Tender.VoucherPreviousBalanceLocal))
                    {
                        object value = _tenderType.InvokeMember(PrileRexClassMemberNames.Tender.VoucherPreviousBalanceLocal,
                            BindingFlags.GetProperty, null, _tenderObject, null);
                        if (value != null)
                        {
                            return Convert.ToDecimal(value);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TenderClass);
                }
            }
            // Like every setter here, this accepts a value and drops it, so the class never writes
            // back to the wrapped object.
            set { }
        }
        #endregion
        #region methods


        public void Add(object obj)
        {

        }

        #endregion
    }
}
