/*
 * Exposes a shipping object as typed properties: an address, four decimal charges, an override
 * flag, notes and a tracking number. Each getter throws NullReferenceException when no object was
 * supplied, checks the member with PrileRexClassNames.MemberExists, reads it with InvokeMember on
 * the Type resolved at construction and converts it. It uses 0, false or string.Empty when the
 * member is missing or null. Address differs: its result is wrapped in an AddressInfoClass and
 * kept in the _Address field, which persists between calls.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class ShippingClass
    {
        #region Declarations

        protected ShippingClass()
        {
            // Resolved before the public constructor stores the object, because all getters invoke
            // members through this Type.
            _shippingType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ShippingClass);
        }
        public ShippingClass(object shipping)
            : this()
        {
            // A null shipping object is accepted and stored; it is only rejected by the getters.
            _shippingObject = shipping;
        }
        private object _shippingObject;
        private Type _shippingType;
        /// <summary>
        /// Holds the last AddressInfoClass built by the Address getter; stays null until the first
        /// read that finds the member.
        /// </summary>
        private AddressInfoClass _Address;
        #endregion

        #region Properties

        public AddressInfoClass Address
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "Address"))
                    {
                        object obj = _shippingType.InvokeMember(
                            "Address",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        // A new wrapper is created on every read, even when obj is null; nothing
                        // here checks the raw result before handing it over.
                        _Address = new AddressInfoClass(obj);
                    }

                }
                else
                {
                    // Thrown before _Address is touched, so a missing object never returns the
                    // cached address.
                    throw new NullReferenceException(PrileRexClassNames.ShippingClass);
                }

                // If Address is missing, this returns whatever an earlier read stored, or null if
                // none has, rather than a fresh value.
                return _Address;
            }
            set { }
        }

        /// <summary>
        /// Decimal charges read the member fresh each time and give 0 when it is missing or null.
        /// </summary>
        public decimal Charge
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "Charge"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "Charge",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        if (retVal != null)
                        {
                            // Convert.ToDecimal accepts integer, floating-point and string values;
                            // a double beyond the decimal range throws OverflowException.
                            return Convert.ToDecimal(retVal);
                        }

                        // A 0 here cannot be told apart from a real zero charge.
                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }

        /// <summary>
        /// Same decimal path as Charge, read from ChargeOnOrder.
        /// </summary>
        public decimal ChargeOnOrder
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "ChargeOnOrder"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "ChargeOnOrder",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToDecimal(retVal);
                        }

                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }

        /// <summary>
        /// false when ChargeOverride is missing, null, or converts to false.
        /// </summary>
        public bool ChargeOverride
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "ChargeOverride"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "ChargeOverride",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        // Convert.ToBoolean maps nonzero numbers to true and parses "True"/"False"
                        // strings; other strings throw FormatException.
                        return retVal != null && Convert.ToBoolean(retVal);
                    }

                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }

        /// <summary>
        /// ChargePrevious and ChargePurchased use the same lookup and 0 fallback as Charge, each
        /// against its own member name.
        /// </summary>
        public decimal ChargePrevious
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "ChargePrevious"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "ChargePrevious",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToDecimal(retVal);
                        }

                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }

        public decimal ChargePurchased
        {
            get
            {
                if (_shippingObject != null)
                {
                    // Checked first, so an object without ChargePurchased gives 0 instead of an
                    // InvokeMember exception.
                    if (PrileRexClassNames.MemberExists(_shippingObject, "ChargePurchased"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "ChargePurchased",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToDecimal(retVal);
                        }

                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }

        /// <summary>
        /// Notes returns string.Empty, not null, when the member is absent or null.
        /// </summary>
        public string Notes
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "Notes"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "Notes",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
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
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }

        public string TrackingNumber
        {
            get
            {
                if (_shippingObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_shippingObject, "TrackingNumber"))
                    {
                        var retVal = _shippingType.InvokeMember(
                            "TrackingNumber",
                            BindingFlags.GetProperty,
                            null,
                            _shippingObject,
                            null
                        );

                        if (retVal != null)
                        {
                            // Convert.ToString keeps a numeric tracking value usable as text, so
                            // 12345 becomes "12345".
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                // Like every getter here, this throws only for a missing object, never for a
                // missing member.
                throw new NullReferenceException(PrileRexClassNames.ShippingClass);
            }
            set { }
        }
        #endregion
    }
}
