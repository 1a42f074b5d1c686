/*
 * Exposes two boolean flags of a cash drawer object by reading that object's properties through
 * reflection. Construction first resolves a Type from PrileRexClassNames and then stores the
 * object. Each getter checks the object for the member and invokes it on the resolved Type,
 * turning a missing member or a null result into false.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class CashDrawerClass
    {
        #region Declarations

        protected CashDrawerClass()
        {
            // Resolved once per instance; every getter invokes its member through this Type, not
            // through _cashDrawerObject.GetType().
            _cashDrawerType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.CashDrawerClass);
        }

        public CashDrawerClass(object cashDrawer)
            : this()
        {
            // A null argument is accepted here, but then both getters throw NullReferenceException
            // with the class-name constant as the message.
            _cashDrawerObject = cashDrawer;
        }

        private object _cashDrawerObject;
        private Type _cashDrawerType;
        #endregion



        /// <summary>
        /// If true, the cash drawer is currently open
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (_cashDrawerObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashDrawerObject, "IsOpen"))
                    {
                        var retVal = _cashDrawerType.InvokeMember(
                            "IsOpen",
                            BindingFlags.GetProperty,
                            null,
                            _cashDrawerObject,
                            null
                        );

                        // Non-null values go through Convert.ToBoolean, so a string such as "True"
                        // or any nonzero number also reads as true.
                        return retVal != null && Convert.ToBoolean(retVal);
                    }

                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.CashDrawerClass);
            }
        }

        public bool OpenTimeoutOccurred
        {
            get
            {
                if (_cashDrawerObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashDrawerObject, "OpenTimeoutOccurred"))
                    {
                        var retVal = _cashDrawerType.InvokeMember(
                            "OpenTimeoutOccurred",
                            BindingFlags.GetProperty,
                            null,
                            _cashDrawerObject,
                            null
                        );

                        return retVal != null && Convert.ToBoolean(retVal);
                    }

                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.CashDrawerClass);
            }
        }

        public void Add(object obj)
        {
            // Not implemented.
        }
    }
}
