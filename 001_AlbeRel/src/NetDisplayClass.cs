/*
 * Reads a net display object's properties through reflection and wraps its nested url object in a
 * NetDisplayUrlClass. Enabled and ShowCurrentItem follow the usual pattern: they throw when no
 * object is held and return false when the member is missing or yields null. The url getter keeps
 * the last wrapper it built in a field and returns that field every time.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class NetDisplayClass
    {
        private object _netDisplayObject;
        private Type _netDisplayType;

        /// <summary>
        /// Holds the last url wrapper built. It stays null until a url read gets a non-null result.
        /// </summary>
        NetDisplayUrlClass _netDisplayUrl = null;

        protected NetDisplayClass()
        {
            _netDisplayType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.NetDisplayClass);
        }

        public NetDisplayClass(object netDisplay)
            : this()
        {
            _netDisplayObject = netDisplay;
        }

        public bool Enabled
        {
            get
            {
                if (_netDisplayObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayObject, "Enabled"))
                    {
                        object _result = _netDisplayType.InvokeMember("Enabled", BindingFlags.GetProperty, null, _netDisplayObject, null);
                        if (_result != null)
                        {
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayClass);
            }
        }

        public bool ShowCurrentItem
        {
            get
            {
                if (_netDisplayObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayObject, "ShowCurrentItem"))
                    {
                        object _result = _netDisplayType.InvokeMember("ShowCurrentItem", BindingFlags.GetProperty, null, _netDisplayObject, null);
                        if (_result != null)
                        {
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayClass);
            }

        }

        public NetDisplayUrlClass url
        {
            get
            {
                if (_netDisplayObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayObject, "url"))
                    {
                        object _result = _netDisplayType.InvokeMember("url", BindingFlags.GetProperty, null, _netDisplayObject, null);
                        if (_result != null)
                        {
                            // Each successful read builds a new wrapper around the returned
                            // object. Because of this, references from earlier reads still point
                            // to their own wrappers.
                            _netDisplayUrl = new NetDisplayUrlClass(_result);
                        }
                    }
                    // If the member is missing or yields null, this returns whatever an earlier
                    // call stored. That is null on the first call, otherwise the wrapper from the
                    // last successful read.
                    return _netDisplayUrl;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayClass);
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
