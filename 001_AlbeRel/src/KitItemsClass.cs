/*
 * Exposes a late-bound kit item collection as an enumerable of KitComponentClass wrappers, with a
 * Count, a string-keyed indexer and foreach support. Count and the indexer probe with MemberExists
 * before reading by name. Enumeration calls the collection's GetEnumerator, wraps every element
 * into a list and hands that snapshot to KitComponentEntryEnum. Each enumeration therefore sees
 * the collection as it was when enumeration began. A null wrapped object makes every member throw
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Collections;

namespace AlbeRel
{
    public class KitItemsClass : IEnumerable<KitComponentClass>
    {
        #region Private Class Fields
        private object _KitItemsObject;
        private Type _KitItemsType;
        #endregion Private Class Fields

        #region Constuctor
        protected KitItemsClass()
        {
            _KitItemsType =
                         PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.KitItemsClass);
        }
        public KitItemsClass(Object KitItems)
            : this()
        {
            _KitItemsObject = KitItems;
        }
        #endregion

        #region Class Properties
        /// <summary>
        /// Count is returned as a long through Convert.ToInt64. A missing Count member or a null
        /// value gives 0, which looks the same as an empty collection.
        /// </summary>
        public long Count
        {
            get
            {
                if (_KitItemsObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_KitItemsObject, "Count"))
                    {
                        object counter = _KitItemsType.InvokeMember("Count",
                            BindingFlags.GetProperty,
                            null, _KitItemsObject, null);
                        if (counter != null)
                        {
                            return Convert.ToInt64(counter);
                        }
                        return 0;
                    }
                    else
                        return 0;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.KitItemsClass);
            }
            set
            {
            }
        }
        #endregion
        public KitComponentClass this[string key]
        {
            get
            {
                if (_KitItemsObject != null)
                {
                    object[] args = { key };
                    // The key is passed to the probe as well as to the read, so on a COM object
                    // Element is looked up twice with the same key. A missing member or a null
                    // result returns null instead of a wrapper.
                    if (PrileRexClassNames.MemberExists(_KitItemsObject, "Element", args))
                    {
                       object retObj = _KitItemsType.InvokeMember("Element",
                                BindingFlags.GetProperty,
                                null, _KitItemsObject, args);
                       if (retObj != null)
                       {
                           KitComponentClass it = new KitComponentClass(retObj);
                           return it;
                       }
                       return null;
                    }
                    else
                        return null;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.KitItemsClass);
            }
        }
       /// <summary>
       /// Drains the enumerator returned by the object's GetEnumerator into a new list, wrapping
       /// each Current value. The cast to IEnumerator throws InvalidCastException if the returned
       /// object is not one.
       /// </summary>
       private List<KitComponentClass> GetEntries()
        {
            if (_KitItemsObject != null)
            {
                List<KitComponentClass> tempArray = new List<KitComponentClass>();

                IEnumerator iEnumerator = (IEnumerator)_KitItemsType.InvokeMember("GetEnumerator",
                                                                          BindingFlags.InvokeMethod,
                                                                          null, _KitItemsObject, null);

                while (iEnumerator.MoveNext())
                {
                    tempArray.Add(new KitComponentClass(iEnumerator.Current));
                }

                return tempArray;
            }
            throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
        }
                public void Add(object obj)
        {
        }
        public IEnumerator<KitComponentClass> GetEnumerator()
        {
            // Both GetEnumerator versions build a fresh list, so two enumerations read the
            // underlying collection twice.
            return new KitComponentEntryEnum(this.GetEntries());
        }
         
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return new KitComponentEntryEnum(this.GetEntries());
        }     
    }

    /// <summary>
    /// Array-backed enumerator over the snapshot list; a position of -1 means before the first
    /// element.
    /// </summary>
    public class KitComponentEntryEnum : IEnumerator<KitComponentClass>
    {
        private KitComponentClass[] _entries;

        private int position = -1;

        public KitComponentEntryEnum(List<KitComponentClass> e)
        {
            _entries = e.ToArray();
        }

        public KitComponentClass Current
        {
            get
            {
                // Reading Current before MoveNext (index -1) or after the end turns the
                // IndexOutOfRangeException into InvalidOperationException. With three entries,
                // positions 0 to 2 succeed and position 3 throws.
                try
                {
                    return _entries[position];
                }
                catch (System.IndexOutOfRangeException)
                {
                    throw new System.InvalidOperationException();
                }
            }
        }

        public void Dispose()
        {
            _entries = null;
        }
        
        object System.Collections.IEnumerator.Current
        {
            get
            {
                try
                {
                    return _entries[position];
                }
                catch (System.IndexOutOfRangeException)
                {
                    throw new System.InvalidOperationException();
                }
            }
        }


        public bool MoveNext()
        {
            // The position keeps rising past the end, so further calls keep returning false rather
            // than wrapping around.
            position++;
            return (position < _entries.Length);
        }


        public void Reset()
        {
            position = -1;
        }
    }
}
