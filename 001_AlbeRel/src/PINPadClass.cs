/*
 * Exposes a PIN pad object's status flags and string values through late-bound property reads,
 * using a Type obtained from PrileRexClassNames in the protected constructor. The public
 * constructor chains to that constructor and then stores the object. All getters share one
 * pattern: they throw NullReferenceException when the object is null, then check the member with
 * PrileRexClassNames.MemberExists, invoke it, and convert the boxed result. String members fall
 * back to String.Empty and flag members fall back to false. Each read goes to the object again, so
 * flags reflect its state at the time of the call.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class PINPadClass
    {
        /// <summary>
        /// Object that every getter reads. It is null after the protected constructor alone, and
        /// then every getter throws.
        /// </summary>
        private object _pinPadObject;
        private Type _pinPadType;

        protected PINPadClass()
        {
            // This runs before the object is stored, because the public constructor chains here
            // first.
            _pinPadType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.PINPadClass);
        }

        public PINPadClass(object pinPad)
            : this()
        {
            _pinPadObject = pinPad;
        }

        public string AdditionalSecurityInformation
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "AdditionalSecurityInformation"))
                    {
                        object _result = _pinPadType.InvokeMember("AdditionalSecurityInformation", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // Convert.ToString formats whatever type comes back. A missing member,
                            // a null result and an empty string all end up as String.Empty.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
            }
            set
            {
            }
        }

        public bool CancelReceived
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "CancelReceived"))
                    {
                        object _result = _pinPadType.InvokeMember("CancelReceived", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // A boxed nonzero number gives true and 0 gives false. A string result
                            // must be "True" or "False", ignoring case, or FormatException is
                            // thrown.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
            }
            set
            {
            }
        }

        public bool DataReceived
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "DataReceived"))
                    {
                        object _result = _pinPadType.InvokeMember("DataReceived", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // Nothing is cached, so two reads in a row can differ if the object
                            // changes in between.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
            }
            set
            {
            }
        }

        public bool DeviceEnabled
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "DeviceEnabled"))
                    {
                        object _result = _pinPadType.InvokeMember("DeviceEnabled", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // This makes the same late-bound call as the other flags. Only the
                            // member name passed to InvokeMember differs.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
            }
            set
            {
            }
        }

        public string EncryptedPIN
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "EncryptedPIN"))
                    {
                        object _result = _pinPadType.InvokeMember("EncryptedPIN", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // The value is passed through as text with no further processing.
                            // String.Empty here can mean a missing member, a null result or an
                            // empty value.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
            }
            set
            {
            }
        }

        public bool ErrorReceived
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "ErrorReceived"))
                    {
                        object _result = _pinPadType.InvokeMember("ErrorReceived", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // false covers a missing member, a null result and a genuine false
                            // alike.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
            }
            set
            {
            }
        }

        public bool EventReceived
        {
            get
            {
                if (_pinPadObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_pinPadObject, "EventReceived"))
                    {
                        object _result = _pinPadType.InvokeMember("EventReceived", BindingFlags.GetProperty, null, _pinPadObject, null);
                        if (_result != null)
                        {
                            // Convert.ToBoolean also accepts a boxed bool directly, so a bool
                            // result passes through unchanged.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.PINPadClass);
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
