/*
 * Gives access to an MSR object's DataReceived flag through a late-bound property read, using a
 * Type obtained from PrileRexClassNames. The getter throws NullReferenceException when no object
 * is held and returns false when the member is absent or yields null.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class MSRClass
    {
        private object _msrObject;
        private Type _msrType;

        protected MSRClass()
        {
            _msrType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.MSRClass);
        }

        public MSRClass(object msr)
            : this()
        {
            _msrObject = msr;
        }

        public bool DataReceived
        {
            get
            {
                if (_msrObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_msrObject, "DataReceived"))
                    {
                        object _result = _msrType.InvokeMember("DataReceived", BindingFlags.GetProperty, null, _msrObject, null);
                        if (_result != null)
                        {
                            // Convert.ToBoolean turns a boxed nonzero number into true and 0 into
                            // false, so numeric flags from the object work as well as bools.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.MSRClass);
            }
        }




        #region implementation

        public void Add(object obj)
        {

        }

        #endregion


    }
}
