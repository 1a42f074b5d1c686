/*
 * Wraps a collection object of tender descriptors, exposing a string-keyed indexer, a Count, and
 * enumeration as TenderDescriptorClass items. The indexer and Count read late-bound properties.
 * Enumeration calls the object's GetEnumerator through InvokeMember, copies every element into a
 * list, and hands that list to TenderDescriptorEnum. Every member that reads the object throws
 * NullReferenceException when it is null.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace AlbeRel
{
    public class TenderDescriptorsClass : IEnumerable<TenderDescriptorClass>, IEnumerable
    {
        private object _tenderDescriptorsObject;
        private Type _tenderDescriptorsType;

        protected TenderDescriptorsClass()
        {
            _tenderDescriptorsType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TenderDescriptorsClass);
        }

        public TenderDescriptorsClass(object TenderDescriptors)
            : this()
        {
            _tenderDescriptorsObject = TenderDescriptors;
        }

        public TenderDescriptorClass this[string key]
        {
            get
            {
                if (_tenderDescriptorsObject != null)
                {
                    // The key is passed as the single argument of the Element property. The same
                    // array is given to MemberExists, so the check and the call see the same
                    // arguments.
                    var _args = new object[] { key };
                    if (PrileRexClassNames.MemberExists(_tenderDescriptorsObject, "Element", _args))
                    {
                        object _result = _tenderDescriptorsType.InvokeMember("Element", BindingFlags.GetProperty, null, _tenderDescriptorsObject, _args);
                        if (_result != null)
                        {
                            // A new wrapper is built on every lookup, so two reads of the same key
                            // give two distinct TenderDescriptorClass instances.
                            return new TenderDescriptorClass(_result);
                        }
                        return null;
                    }
                    return null;
                }
                throw (new NullReferenceException(PrileRexClassNames.TenderDescriptorsClass));
            }
        }

        public long Count
        {
            get
            {
                if (_tenderDescriptorsObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_tenderDescriptorsObject, "Count"))
                    {
                        object _result = _tenderDescriptorsType.InvokeMember("Count", BindingFlags.GetProperty, null, _tenderDescriptorsObject, null);
                        if (_result != null)
                        {
                            // 0 is the fallback here, not -1 as in the other wrappers, so a
                            // missing member reads as an empty collection.
                            return Convert.ToInt64(_result);
                        }
                        return 0;
                    }
                    return 0;
                }
                throw (new NullReferenceException(PrileRexClassNames.TenderDescriptorsClass));
            }
            set
            {
            }
        }

        #region internal types implementation

        private List<TenderDescriptorClass> GetEntries()
        {
            if (_tenderDescriptorsObject != null)
            {
                List<TenderDescriptorClass> _result = new List<TenderDescriptorClass>();
                // polymorphism currently does not allow to directly call GetEnumerator. As workaround we build up a list with all
                // available entries and return those later in GetEnumerator calls
                IEnumerator _enum = (IEnumerator)_tenderDescriptorsType.InvokeMember("GetEnumerator", BindingFlags.InvokeMethod, null, _tenderDescriptorsObject, null);
                // The whole enumerator is walked immediately. The list is therefore a snapshot,
                // and later changes to the collection do not appear in it.
                while (_enum.MoveNext())
                {
                    _result.Add(new TenderDescriptorClass(_enum.Current));
                }
                return _result;
            }
            throw (new NullReferenceException(PrileRexClassNames.TenderDescriptorsClass));

        }


        #endregion

        #region IEnumerable

        public void Add(object obj)
        {

        }

        public IEnumerator<TenderDescriptorClass> GetEnumerator()
        {
            // Each call re-walks the collection through GetEntries, so every foreach sees current
            // contents but pays for a full copy first.
            return new TenderDescriptorEnum(GetEntries());
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TenderDescriptorEnum(GetEntries());
        }


        #endregion      



    }
}
