/*
 * Presents a tender total object as typed properties: open and close flags, open and close foreign
 * amounts, a key and a tender descriptor. Each getter throws NullReferenceException if no object
 * was supplied and uses PrileRexClassNames.MemberExists to skip absent members. Present members
 * are read with InvokeMember on the Type resolved at construction, falling back to false, 0 or
 * string.Empty for missing or null values. TenderDescriptor instead hands its result to a new
 * TenderDescriptorClass and keeps it in a field.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class TenderTotalClass
    {
        #region Declarations

        private object _tenderTotalobject;
        private Type _tenderTotalType;

        /// <summary>
        /// Protected: a derived type can resolve the Type without an object, but then every getter
        /// throws.
        /// </summary>
        protected TenderTotalClass()
        {
            _tenderTotalType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TenderTotalClass);
        }

        /// <summary>
        /// Chains to the protected constructor so the Type is set before the object is stored; a
        /// null object is accepted.
        /// </summary>
        public TenderTotalClass(object TenderTotal) : this()
        {
            _tenderTotalobject = TenderTotal;
        }

        /// <summary>
        /// Last TenderDescriptorClass built by the TenderDescriptor getter; it survives between
        /// reads.
        /// </summary>
        private TenderDescriptorClass _tenderDescriptor;

        #endregion

        #region Properties

        public bool CloseAmountEntered
        {
            get
            {
                if (_tenderTotalobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderTotalobject, "CloseAmountEntered"))
                    {
                        var retVal = _tenderTotalType.InvokeMember
                            (
                            "CloseAmountEntered",
                            BindingFlags.GetProperty,
                            null,
                            _tenderTotalobject,
                            null
                            );

                        // Convert.ToBoolean reads 1 as true and 0 as false; a null or missing
                        // value also gives false.
                        return retVal != null && Convert.ToBoolean(retVal);
                    }

                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderTotalClass);
            }
            set { }
        }

        public decimal CloseForeign
        {
            get
            {
                if (_tenderTotalobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderTotalobject, "CloseForeign"))
                    {
                        var retVal = _tenderTotalType.InvokeMember
                            ("CloseForeign",
                            BindingFlags.GetProperty,
                            null,
                            _tenderTotalobject,
                            null);

                        if (retVal != null)
                        {
                            // Convert.ToDecimal converts integer, floating-point and string
                            // results, so an int 250 becomes 250m.
                            return Convert.ToDecimal(retVal);
                        }

                        // 0 covers both a null value and, below, a missing member, so a zero
                        // amount and an absent one read the same.
                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderTotalClass);
            }
            set { }
        }

        public string Key
        {
            get
            {
                if (_tenderTotalobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderTotalobject, "Key"))
                    {
                        var retVal = _tenderTotalType.InvokeMember(
                            "Key",
                            BindingFlags.GetProperty,
                            null,
                            _tenderTotalobject,
                            null
                        );
                        if (retVal != null)
                        {
                            // Convert.ToString gives the text form of a non-string key, so 7
                            // becomes "7".
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    // Gives string.Empty, not null, when the object has no Key member.
                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderTotalClass);
            }
            set { }
        }

        public bool OpenAmountEntered
        {
            get
            {
                if (_tenderTotalobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderTotalobject, "OpenAmountEntered"))
                    {
                        var retVal = _tenderTotalType.InvokeMember
                            (
                            "OpenAmountEntered",
                            BindingFlags.GetProperty,
                            null,
                            _tenderTotalobject,
                            null
                            );

                        // Same rule as CloseAmountEntered: false for a missing member, a null
                        // result or a false value.
                        return retVal != null && Convert.ToBoolean(retVal);
                    }

                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderTotalClass);
            }
            set { }
        }

        public decimal OpenForeign
        {
            get
            {
                if (_tenderTotalobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderTotalobject, "OpenForeign"))
                    {
                        var retVal = _tenderTotalType.InvokeMember(
                            "OpenForeign",
                            BindingFlags.GetProperty,
                            null,
                            _tenderTotalobject,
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
                // Thrown only when no object was supplied at construction.
                throw new NullReferenceException(PrileRexClassNames.TenderTotalClass);
            }
            set { }
        }

        public TenderDescriptorClass TenderDescriptor
        {
            get
            {
                if (_tenderTotalobject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderTotalobject, "TenderDescriptor"))
                    {
                        object obj = _tenderTotalType.InvokeMember(
                            "TenderDescriptor",
                            BindingFlags.GetProperty,
                            null,
                            _tenderTotalobject,
                            null
                        );

                        // The raw result goes to the TenderDescriptorClass constructor even when
                        // it is null, and a new instance replaces the stored one on every read.
                        _tenderDescriptor = new TenderDescriptorClass(obj);
                    }
                }
                else
                {
                    // Only a missing object throws, and it does so before the stored descriptor is
                    // returned.
                    throw new NullReferenceException(PrileRexClassNames.TenderTotalClass);
                }

                // When TenderDescriptor is missing, this returns the descriptor from an earlier
                // read, or null if there was none.
                return _tenderDescriptor;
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
