/*
 * Reads a keyboard object's Enabled and KeyboardID properties by name through reflection. The
 * public constructor stores the object, and the chained protected constructor first gets the Type
 * used for each InvokeMember call from PrileRexClassNames. Each getter throws
 * NullReferenceException when no object is held. If PrileRexClassNames.MemberExists reports false
 * or the call yields null, the getter returns a fallback instead.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class KeyboardClass
    {
        /// <summary>
        /// Object that the getters read from. It stays null after the protected constructor alone
        /// or when null is passed in, and then every getter throws.
        /// </summary>
        private object _keyboardObject;
        private Type _keyboardType;

        protected KeyboardClass()
        {
            _keyboardType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.KeyboardClass);
        }

        public KeyboardClass(object keyboard)
            : this()
        {
            _keyboardObject = keyboard;
        }

        public bool Enabled
        {
            get
            {
                if (_keyboardObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_keyboardObject, "Enabled"))
                    {
                        object _result = _keyboardType.InvokeMember("Enabled", BindingFlags.GetProperty, null, _keyboardObject, null);
                        if (_result != null)
                        {
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.KeyboardClass);
            }
        }

        public long KeyboardID
        {
            get
            {
                if (_keyboardObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_keyboardObject, "KeyboardID"))
                    {
                        object _result = _keyboardType.InvokeMember("KeyboardID", BindingFlags.GetProperty, null, _keyboardObject, null);
                        if (_result != null)
                        {
                            // -1 serves both a missing member and a null result, so callers cannot
                            // tell either case from a keyboard that really reports -1.
                            return Convert.ToInt64(_result);
                        }
                        return -1;
                    }
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.KeyboardClass);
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
