/*
 * Wraps one late-bound reason code and reads Code, Description, Key, ID and ReasonCodeType from it
 * by name. The constructor chain resolves the type from the reason code ProgID and keeps the
 * object. Each getter probes with MemberExists, then reads through InvokeMember and converts the
 * value. Missing members and null values map to string.Empty, 0 or reasoncodeUnknown, and a null
 * wrapped object throws NullReferenceException. Unlike the kit wrappers, the parameterless
 * constructor is public, so an instance without an object can exist and throws on every read.
 */
using System;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace AlbeRel
{
    public class ReasonCodeClass
    {
        #region Private Members
        /// <summary>
        /// reasoncodeUnknown (-1) is the fallback that the ReasonCodeType getter returns. The other
        /// values are what a read of ReasonCodeType is cast to.
        /// </summary>
        public enum Enumreasoncode
        {
            reasoncodeUnknown = -1,
            reasoncodeReturnToMain = 0,
            reasoncodeReturnToOffline = 1,
            reasoncodeInventoryMainManualAdjust = 2,
            reasoncodeInventoryTransferMainToOffLineManual = 3,
            reasoncodeCustomerDiscount = 4,
            reasoncodeNoSale = 5,
            reasoncodeTaxChange = 6,
            reasoncodeAccountAdjustment = 7,
            reasoncodeDrop = 8,
            reasoncodePayout = 9
        }

        private object _ReasonCodeClassObject;
        private Type _ReasonCodeClassType;
        #endregion Private Members

        #region Constuctor
        public ReasonCodeClass()
        {
            // The type is used only to call InvokeMember on the held object. If the ProgID is
            // unregistered it stays null, and any read of an existing member throws
            // NullReferenceException from that call.
            _ReasonCodeClassType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ReasonCodeClass);
        }

        public ReasonCodeClass(Object ReasonCode)
            :this()
        {
            _ReasonCodeClassObject = ReasonCode;
        }

        #endregion Constuctor

        #region Class Properties
        public string Code
        {
            get
            {
                if (_ReasonCodeClassObject != null)
                {
                    // On a COM object the probe and the read each fetch Code, and a null result
                    // from either gives string.Empty.
                    if (PrileRexClassNames.MemberExists(_ReasonCodeClassObject, "Code"))
                    {
                        object title = _ReasonCodeClassType.InvokeMember("Code",
                            BindingFlags.GetProperty,
                            null, _ReasonCodeClassObject, null);
                        if (title != null)
                        {
                            return Convert.ToString(title); 
                        }
                        return string.Empty; 
                    }
                    else
                        return string.Empty;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReasonCodeClass);
            }
            set
            {
            }
        }

        public string Description
        {
            get
            {
                if (_ReasonCodeClassObject != null)
                {
                    // Description follows the same path as Code.
                    if (PrileRexClassNames.MemberExists(_ReasonCodeClassObject, "Description"))
                    {
                        object city = _ReasonCodeClassType.InvokeMember("Description",
                            BindingFlags.GetProperty,
                            null, _ReasonCodeClassObject, null);
                        if (city != null)
                        {
                            return Convert.ToString(city); 
                        }
                        return string.Empty;
                    }
                    else
                        return string.Empty;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReasonCodeClass);
            }
            set
            {
            }
        }

        public string Key
        {
            get
            {
                if (_ReasonCodeClassObject != null)
                {
                    // Key is converted with Convert.ToString, so a numeric key such as 12 comes
                    // back as "12".
                    if (PrileRexClassNames.MemberExists(_ReasonCodeClassObject, "Key"))
                    {
                        object countryState = _ReasonCodeClassType.InvokeMember("Key",
                            BindingFlags.GetProperty,
                            null, _ReasonCodeClassObject, null);
                        if (countryState != null)
                        {
                            return Convert.ToString(countryState); 
                        }
                        return string.Empty; 
                    }
                    else
                        return string.Empty;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReasonCodeClass);    
            }

            set
            {
            }
        }

        public long ID
        {
            get
            {
                if (_ReasonCodeClassObject != null)
                {
                    // ID is widened with Convert.ToInt64. A missing member and a null ID both give
                    // 0, so here 0 cannot be told apart from absence.
                    if (PrileRexClassNames.MemberExists(_ReasonCodeClassObject, "ID"))
                    {
                        object postalCode = _ReasonCodeClassType.InvokeMember("ID",
                            BindingFlags.GetProperty,
                            null, _ReasonCodeClassObject, null);
                        if (postalCode != null)
                        {
                            return Convert.ToInt64(postalCode); 
                        }
                        return 0;
                    }
                    else
                        return 0;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.CustomerClass);
            }
            set
            {
            }
        }

        public ReasonCodeClass.Enumreasoncode ReasonCodeType
        {
            get
            {
                if (_ReasonCodeClassObject != null)
                {
                    // A null ReasonCodeType counts as missing in the probe, so both fallback
                    // branches return reasoncodeUnknown.
                    if (PrileRexClassNames.MemberExists(_ReasonCodeClassObject, "ReasonCodeType"))
                    {
                        object disposition = _ReasonCodeClassType.InvokeMember("ReasonCodeType",
                            BindingFlags.GetProperty,
                            null, _ReasonCodeClassObject, null);
                        if (disposition != null)
                        {
                            // The boxed result is unboxed directly to Enumreasoncode rather than
                            // converted. A value boxed as a type of a different size, such as
                            // short, throws InvalidCastException, while a boxed int 42 becomes an
                            // unnamed enum value 42.
                            return (Enumreasoncode)disposition;
                        }
                        return Enumreasoncode.reasoncodeUnknown; 
                    }
                    else
                        return Enumreasoncode.reasoncodeUnknown;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.CustomerClass);
            }
            set
            {
            }
        }
        #endregion Class Properties
        public void Add(object obj)
        {
        }
    }
}
