/*
 * Reads a url entry object's ID, Key, OrderPosition, Seconds and url properties by name through
 * reflection. NetDisplayClass creates this wrapper around the object returned by its own url
 * property. The protected constructor gets the Type from PrileRexClassNames, and the public
 * constructor then stores the object. Every getter throws NullReferenceException when the object
 * is null, and otherwise returns -1 for longs or String.Empty for strings when the member is
 * missing or yields null.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class NetDisplayUrlClass
    {
        /// <summary>
        /// Object passed in by the caller, for example NetDisplayClass.url. A null value makes
        /// every getter throw.
        /// </summary>
        private object _netDisplayUrlObject;
        private Type _netDisplayUrlType;

        protected NetDisplayUrlClass()
        {
            // The Type is fetched separately for each new wrapper. NetDisplayClass.url creates a
            // new wrapper on each successful read, so each such read also repeats this lookup.
            _netDisplayUrlType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.NetDisplayUrlClass);
        }

        public NetDisplayUrlClass(object netDisplayUrl)
            : this()
        {
            _netDisplayUrlObject = netDisplayUrl;
        }

        public long ID
        {
            get
            {
                if (_netDisplayUrlObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayUrlObject, "ID"))
                    {
                        object _result = _netDisplayUrlType.InvokeMember("ID", BindingFlags.GetProperty, null, _netDisplayUrlObject, null);
                        if (_result != null)
                        {
                            // The value is widened to long whatever numeric type comes back. For
                            // example, a boxed int 7 becomes 7L, and a string "7" is parsed to 7.
                            return Convert.ToInt64(_result);
                        }
                        return -1;
                    }
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayUrlClass);
            }
            set
            {
            }
        }

        public string Key
        {
            get
            {
                if (_netDisplayUrlObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayUrlObject, "Key"))
                    {
                        object _result = _netDisplayUrlType.InvokeMember("Key", BindingFlags.GetProperty, null, _netDisplayUrlObject, null);
                        if (_result != null)
                        {
                            // A null result and a missing member both give String.Empty, so an
                            // entry with no key is indistinguishable from an empty key.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayUrlClass);
            }
            set
            {
            }
        }

        public long OrderPosition
        {
            get
            {
                if (_netDisplayUrlObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayUrlObject, "OrderPosition"))
                    {
                        object _result = _netDisplayUrlType.InvokeMember("OrderPosition", BindingFlags.GetProperty, null, _netDisplayUrlObject, null);
                        if (_result != null)
                        {
                            // -1 marks a missing or null position. This keeps it apart from any
                            // position of 0 or above that the object reports.
                            return Convert.ToInt64(_result);
                        }
                        return -1;
                    }
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayUrlClass);
            }
            set
            {
            }
        }

        public long Seconds
        {
            get
            {
                if (_netDisplayUrlObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayUrlObject, "Seconds"))
                    {
                        object _result = _netDisplayUrlType.InvokeMember("Seconds", BindingFlags.GetProperty, null, _netDisplayUrlObject, null);
                        if (_result != null)
                        {
                            // A fractional number of seconds is rounded to even. For example, 1.5
                            // becomes 2 and 2.5 becomes 2.
                            return Convert.ToInt64(_result);
                        }
                        return -1;
                    }
                    return -1;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayUrlClass);
            }
            set
            {
            }
        }

        public string url
        {
            get
            {
                if (_netDisplayUrlObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_netDisplayUrlObject, "url"))
                    {
                        object _result = _netDisplayUrlType.InvokeMember("url", BindingFlags.GetProperty, null, _netDisplayUrlObject, null);
                        if (_result != null)
                        {
                            // The value is returned as text exactly as Convert.ToString renders
                            // it. No URL parsing or validation happens here.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.NetDisplayUrlClass);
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
