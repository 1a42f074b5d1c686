/*
 * Reads a pole display object's Enabled flag through a late-bound property call, using the Type
 * obtained from PrileRexClassNames. It throws NullReferenceException when no object is held and
 * returns false when the member is missing or yields null.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class PoleDisplayClass
    {
        private object _poleDisplayObject;
        private Type _poleDisplayType;

        protected PoleDisplayClass()
        {
            _poleDisplayType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.PoleDisplayClass);
        }

        public PoleDisplayClass(object poleDisplay)
            : this()
        {
            _poleDisplayObject = poleDisplay;
        }

        public bool Enabled
        {
            get
            {
                if (_poleDisplayObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_poleDisplayObject, "Enabled"))
                    {
                        object _result = _poleDisplayType.InvokeMember("Enabled", BindingFlags.GetProperty, null, _poleDisplayObject, null);
                        if (_result != null)
                        {
                            // The boxed result is converted, so a numeric 1 gives true and 0 gives
                            // false.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.PoleDisplayClass);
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
