/*
 * Exposes a collection of tender entries that is held as a plain object. A string indexer and
 * Count are read through reflection, and enumeration copies the entries into a list first.
 * GetEnumerator asks the wrapped object for its own enumerator via InvokeMember, walks it to the
 * end, wraps each item in a TenderEntryClass and hands the list to TenderEntryEnum, which iterates
 * over an array copy. Each enumeration therefore sees the collection as it was when the
 * enumeration began, and each one reads every entry again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AlbeRel {
    public class TenderEntryEnum : IEnumerator<TenderEntryClass> {

        /// <summary>
        /// Copies the list to an array, so later changes to the list don't affect iteration.
        /// </summary>
        public TenderEntryEnum(List<TenderEntryClass> e) {
            entries = e.ToArray();
        }

        public TenderEntryClass Current {
            get {
                try {
                    // Before the first MoveNext the position is -1, and after the last entry it
                    // equals the length. Both fall outside the array, and the
                    // IndexOutOfRangeException is rethrown as InvalidOperationException.
                    return entries[position];
                } catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                }
            }
        }

        public void Dispose() {
            // Drops the array; after this, MoveNext and Current throw NullReferenceException
            // because entries is null.
            entries = null;
        }

        object System.Collections.IEnumerator.Current {
            get {
                try {
                    return entries[position];
                } catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                }
            }
        }

        public bool MoveNext() {
            // Advances before testing. With three entries the calls return true, true, true, then
            // false at position 3, and further calls keep incrementing and keep returning false.
            position++;
            return (position < entries.Length);
        }

        public void Reset() {
            position = -1;
        }

        private TenderEntryClass[] entries;
        private int position = -1;
    }
    public class TenderEntriesClass : IEnumerable<TenderEntryClass> {
        protected TenderEntriesClass() {
            this._tenderEntriesType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TenderEntriesClass);
        }
        public TenderEntriesClass(object TenderEntries) : this() {
            this._tenderEntriesObject = TenderEntries;
        }
        public TenderEntryClass this[string key] {
            get {
                if (this._tenderEntriesObject != null) {
                    object[] args = new object[] { key };
                    // The key is passed as the argument to the Element property, both for the
                    // existence check and for the call. An unknown key or a null element gives
                    // null, not an exception.
                    if (PrileRexClassNames.MemberExists(this._tenderEntriesObject, "Element", args)) {
                        object Element = this._tenderEntriesType.InvokeMember("Element", BindingFlags.GetProperty, null, this._tenderEntriesObject, args);
                        if ((Element != null)) {
                            TenderEntryClass TenderEntry = new TenderEntryClass(Element);
                            return TenderEntry;
                        }
                        return null;
                    }
                    return null;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderEntriesClass);
            }
        }
        public int Count {
            get {
                if (this._tenderEntriesObject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderEntriesObject, "Count")) {
                        object Count = this._tenderEntriesType.InvokeMember("Count", BindingFlags.GetProperty, null, this._tenderEntriesObject, null);
                        if ((Count != null)) {
                            return Convert.ToInt32(Count);
                        }
                        return 0;
                    }
                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderEntriesClass);
            }
            set {
            }
        }
        private List<TenderEntryClass> GetEntries() {
            if (this._tenderEntriesObject != null) {
                List<TenderEntryClass> _entries = new List<TenderEntryClass>();
                // Unlike the getters, no MemberExists check runs before this call, so any failure
                // from InvokeMember or from the cast to IEnumerator reaches the caller.
                System.Collections.IEnumerator ee = (System.Collections.IEnumerator)this._tenderEntriesType.InvokeMember("GetEnumerator", BindingFlags.InvokeMethod, null, this._tenderEntriesObject, null);
                while (ee.MoveNext()) {
                    _entries.Add(new TenderEntryClass(ee.Current));
                }
                return _entries;
            }
            throw new NullReferenceException(PrileRexClassNames.TenderEntriesClass);
        }

        public void Add(object obj) {
        }
        public IEnumerator<TenderEntryClass> GetEnumerator() {
            // Builds a fresh snapshot on each call, so two enumerations can see different entries
            // if the wrapped collection changes between them.
            return new TenderEntryEnum(this.GetEntries());
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new TenderEntryEnum(this.GetEntries());
        }

        private object _tenderEntriesObject;
        private System.Type _tenderEntriesType;
    }
}
