/*
 * Wraps a reason-code collection, offering its Count and a lookup by numeric ID that returns a
 * ReasonCodeClass. Both go through InvokeMember on the Type resolved at construction, after
 * MemberExists confirms the member. A missing member or a null result gives 0 or null, and a
 * missing object throws NullReferenceException.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class ReasonCodes
    {
        #region Declarations
        private object _ReasonCodesObject;
        private Type _ReasonCodesType;
        #endregion

        protected ReasonCodes()
        {
            _ReasonCodesType = PrileRexClassNames.GetTypeFromProgID(
                PrileRexClassNames.ReasonCodes
            );
        }

        public ReasonCodes(object ReasonCodes)
            : this()
        {
            _ReasonCodesObject = ReasonCodes;
        }

        #region Properties

        public long Count
        {
            get
            {
                if (_ReasonCodesObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_ReasonCodesObject, "Count"))
                    {
                        var retVal = _ReasonCodesType.InvokeMember
                            ("Count",
                            BindingFlags.GetProperty,
                            null,
                            _ReasonCodesObject,
                            null);

                        if (retVal != null)
                        {
                            // Convert.ToInt64 accepts the usual numeric types; a value it cannot
                            // convert throws instead of falling back to 0.
                            return Convert.ToInt64(retVal);
                        }

                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.ReasonCodes);
            }
            set { }
        }
        #endregion

        #region Methods

        public ReasonCodeClass Find(long ReasonCodeID)
        {
            if (_ReasonCodesObject != null)
            {
                // The ID is boxed as a long, so the member is called with a 64-bit argument;
                // MemberExists sees the same argument array.
                var param1 = new object[] { ReasonCodeID };
                if (PrileRexClassNames.MemberExists(_ReasonCodesObject, "Find", param1))
                {
                    // Find is invoked as a method, unlike the properties, which are read with
                    // GetProperty.
                    object obj = _ReasonCodesType.InvokeMember(
                        "Find",
                        BindingFlags.InvokeMethod,
                        null,
                        _ReasonCodesObject,
                        param1
                    );

                    if (obj != null)
                    {
                        var item = new ReasonCodeClass(obj);
                        return item;
                    }

                    // Gives null when Find returns null or is absent, so callers must null-check
                    // the result.
                    return null;
                }

                return null;
            }
            throw new NullReferenceException(PrileRexClassNames.ReasonCodes);
        }

        #endregion
    }
}
