/*
 * Presents a cashier message object as typed properties: two dates, sender and recipient IDs and
 * names, an ID, a key, a text, a title and a read flag. Every getter follows the same path: it
 * throws if no object was supplied, asks PrileRexClassNames.MemberExists whether the object has
 * the member, calls InvokeMember with GetProperty on the Type resolved at construction, and
 * converts the result. A missing member and a null result give the same fallback for each type:
 * DateTime.MinValue, -1, string.Empty or false.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class CashierMessageClass
    {
        #region Declarations

        /// <summary>
        /// Protected so a derived type can resolve the Type without an object; such an instance has
        /// a null object, and every getter throws.
        /// </summary>
        protected CashierMessageClass()
        {
            // Looked up on every construction; the public constructor chains here so the Type
            // exists before the object is stored.
            _cashierMessageType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.CashierMessageClass);
        }
        public CashierMessageClass(object CashierMessage)
            : this()
        {
            // No null check here: a null object is only detected later, when a getter throws
            // NullReferenceException with the class-name constant as its message.
            _cashierMessageobject = CashierMessage;
        }
        /// <summary>
        /// The raw object whose members are read; it is set only by the constructor and kept for
        /// the instance's lifetime.
        /// </summary>
        private object _cashierMessageobject;
        private Type _cashierMessageType;
        #endregion

        #region Properties

        /// <summary>
        /// Read through reflection on each call, so the value follows the object's current state;
        /// nothing is cached.
        /// </summary>
        public DateTime DateRead
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    // MemberExists guards the call, so an object without DateRead yields
                    // DateTime.MinValue instead of an InvokeMember exception.
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "DateRead"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "DateRead",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            // Convert.ToDateTime accepts a DateTime or a parsable string; a value
                            // of another type makes it throw.
                            return Convert.ToDateTime(retVal);
                        }

                        // DateTime.MinValue marks both a null value and a missing member, so
                        // callers cannot tell these two cases apart.
                        return DateTime.MinValue;

                    }

                    return DateTime.MinValue;
                }
                // The class-name constant becomes the exception message, which identifies which
                // wrapper had no object.
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Same lookup as DateRead, against the DateSent member, with the same DateTime.MinValue
        /// fallbacks.
        /// </summary>
        public DateTime DateSent
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "DateSent"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "DateSent",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToDateTime(retVal);
                        }

                        return DateTime.MinValue;

                    }

                    return DateTime.MinValue;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// -1 marks an absent sender ID; it is returned both when the member is missing and when it
        /// reads null.
        /// </summary>
        public long FromCashierID
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "FromCashierID"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "FromCashierID",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            // Convert.ToInt64 widens smaller integers, parses strings and rounds
                            // to even (a double 2.5 becomes 2); a decimal such as 1e20 exceeds the
                            // long range and throws OverflowException.
                            return Convert.ToInt64(retVal);
                        }

                        return -1;
                    }

                    // Reached when MemberExists reports no FromCashierID member; InvokeMember is
                    // not called at all in that case.
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Strings fall back to string.Empty rather than null, so callers can use the result
        /// without a null check.
        /// </summary>
        public string FromCashierName
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "FromCashierName"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "FromCashierName",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            // Convert.ToString uses the value's own string conversion, so a
                            // non-string value such as 42 comes back as "42".
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Same -1 convention as the cashier IDs; a real ID of -1 would read the same as the
        /// fallback.
        /// </summary>
        public long ID
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "ID"))
                    {
                        // ID is read with the same GetProperty binding and no arguments as every
                        // other property here.
                        var retVal = _cashierMessageType.InvokeMember(
                            "ID",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToInt64(retVal);
                        }

                        return -1;
                    }

                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Returns string.Empty when Key is missing or null; nothing here checks that keys are
        /// unique or non-empty.
        /// </summary>
        public string Key
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "Key"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "Key",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;

                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Text and Title follow the same string path as Key, and each is read fresh from the
        /// object on every access.
        /// </summary>
        public string Text
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "Text"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "Text",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        public string Title
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "Title"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "Title",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Recipient counterpart of FromCashierID, with the same -1 fallback and the same
        /// Convert.ToInt64 rules.
        /// </summary>
        public long ToCashierID
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "ToCashierID"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "ToCashierID",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToInt64(retVal);
                        }

                        return -1;
                    }

                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// Recipient counterpart of FromCashierName; gives an empty string when the member is
        /// missing or null.
        /// </summary>
        public string ToCashierName
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "ToCashierName"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "ToCashierName",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }

        /// <summary>
        /// false covers three cases: the member is missing, it reads null, or it reads a value that
        /// Convert.ToBoolean maps to false, such as 0.
        /// </summary>
        public bool WasRead
        {
            get
            {
                if (_cashierMessageobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessageobject, "WasRead"))
                    {
                        var retVal = _cashierMessageType.InvokeMember(
                            "WasRead",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessageobject,
                            null
                        );

                        return retVal != null && Convert.ToBoolean(retVal);
                    }

                    return false;
                }
                // Thrown before any member check, so a missing object is an error while a missing
                // member is not.
                throw new NullReferenceException(PrileRexClassNames.CashierMessageClass);
            }
            set { }
        }
        #endregion

        #region Method

        public void Add(object obj)
        {
            // Not implemented.
        }
        #endregion
    }
}
