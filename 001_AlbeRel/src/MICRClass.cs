/*
 * Reads a MICR object's properties by name through late-bound reflection calls, one property per
 * member. Construction happens in two steps: the public constructor chains to the protected one,
 * which gets the Type from PrileRexClassNames, and then the wrapped object is stored. Every getter
 * checks the stored object, asks PrileRexClassNames.MemberExists about its member, calls
 * InvokeMember with BindingFlags.GetProperty, and converts the boxed result with Convert. A
 * missing member or a null result gives a per-type fallback: String.Empty for strings, false for
 * bools and -1 for longs. A null wrapped object throws instead.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class MICRClass
    {

        /// <summary>
        /// Target of every InvokeMember call. It is null when only the protected constructor ran,
        /// and getters then throw NullReferenceException with the class-name constant as the
        /// message.
        /// </summary>
        private object _micrObject;
        /// <summary>
        /// Type used to dispatch the calls. It is set before _micrObject because the public
        /// constructor runs the protected one first.
        /// </summary>
        private Type _micrType;

        protected MICRClass()
        {
            _micrType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.MICRClass);
        }

        /// <summary>
        /// Null is accepted here without a check. The failure shows up later, when the first
        /// property is read.
        /// </summary>
        public MICRClass(object micr)
            : this()
        {
            _micrObject = micr;
        }

        public string AccountNumber
        {
            get
            {
                if (_micrObject != null)
                {
                    // Checking first turns a member that the object lacks into a fallback value.
                    // Without this check, InvokeMember would throw for a missing member.
                    if (PrileRexClassNames.MemberExists(_micrObject, "AccountNumber"))
                    {
                        object _result = _micrType.InvokeMember("AccountNumber", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // Convert.ToString formats non-string results too, so a boxed number
                            // such as 12345 comes back as "12345".
                            return Convert.ToString(_result);
                        }
                        // The same String.Empty is returned when the member exists but yields
                        // null, so an empty account number and an absent one look the same to
                        // callers.
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
            set
            {
            }
        }

        public bool AutoEnable
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "AutoEnable"))
                    {
                        object _result = _micrType.InvokeMember("AutoEnable", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // Convert.ToBoolean accepts numbers and strings. For example, a boxed
                            // 0 gives false, 1 gives true and the string "True" gives true, while
                            // a string such as "yes" throws FormatException.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
        }

        public bool DataEventEnabled
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "DataEventEnabled"))
                    {
                        object _result = _micrType.InvokeMember("DataEventEnabled", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // Only a non-null result is converted. A null result and a missing
                            // member both fall through to false below.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
        }

        public bool DataReceived
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "DataReceived"))
                    {
                        object _result = _micrType.InvokeMember("DataReceived", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
        }

        public long ErrorCode
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "ErrorCode"))
                    {
                        object _result = _micrType.InvokeMember("ErrorCode", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // Convert.ToInt64 rounds fractional values to even, so a reported 2.5
                            // becomes 2 and 3.5 becomes 4. A non-numeric string throws
                            // FormatException.
                            return Convert.ToInt64(_result);
                        }
                        // -1 is the sentinel for both a null result and a missing member. A device
                        // that really reports -1 cannot be told apart from these cases.
                        return -1;
                    }
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
            set
            {
            }
        }

        public long ErrorCodeExtended
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "ErrorCodeExtended"))
                    {
                        object _result = _micrType.InvokeMember("ErrorCodeExtended", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // This is read separately from ErrorCode, and each read makes its own
                            // late-bound call, so the two values may come from different moments.
                            return Convert.ToInt64(_result);
                        }
                        return -1;
                    }
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
            set
            {
            }
        }

        public bool ErrorOccurred
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "ErrorOccurred"))
                    {
                        object _result = _micrType.InvokeMember("ErrorOccurred", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // Reading this makes a fresh late-bound call every time, because
                            // nothing is cached between reads.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
        }

        public bool PerformsValidation
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "PerformsValidation"))
                    {
                        object _result = _micrType.InvokeMember("PerformsValidation", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
        }

        public string SerialNumber
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "SerialNumber"))
                    {
                        object _result = _micrType.InvokeMember("SerialNumber", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // A numeric serial is turned into its decimal text by
                            // Convert.ToString, using the current culture's formatting.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
            set
            {
            }
        }

        public string State
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "State"))
                    {
                        object _result = _micrType.InvokeMember("State", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // State is returned as text, not as a number. A numeric state such as
                            // 2 arrives as "2", and callers must parse it if they need the number.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
            set
            {
            }
        }

        public string TransitNumber
        {
            get
            {
                if (_micrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_micrObject, "TransitNumber"))
                    {
                        object _result = _micrType.InvokeMember("TransitNumber", BindingFlags.GetProperty, null, _micrObject, null);
                        if (_result != null)
                        {
                            // This follows the same path as AccountNumber: a missing member and a
                            // null result both come back as String.Empty.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.MICRClass);
            }
            set
            {
            }
        }




        #region implementation

        public void Add(object obj)
        {

        }

        #endregion



    }
}
