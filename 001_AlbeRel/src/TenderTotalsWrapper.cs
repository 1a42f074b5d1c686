/*
 * Wraps a collection of tender totals for lookup by key, counting and foreach enumeration.
 * GetEnumerator calls GetEntries, which runs the object's own enumerator to the end and wraps each
 * element in a TenderTotalClass. TenderTotalEnum then walks an array copy of that snapshot. Unlike
 * CashierMessagesClass, the indexer and Count call InvokeMember without a MemberExists check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace AlbeRel
{
    public class TenderTotalEnum : IEnumerator<TenderTotalClass>
    {
        private TenderTotalClass[] _totals;
        private int position = -1;
        /// <summary>
        /// ToArray copies the list; the enumerator never reaches back to the underlying collection.
        /// </summary>
        public TenderTotalEnum(List<TenderTotalClass> e) { _totals = e.ToArray(); }

        public TenderTotalClass Current
        {
            get
            {
                // Index -1 before the first MoveNext, or an index past the end, becomes
                // InvalidOperationException.
                try { return _totals[position]; }
                catch (IndexOutOfRangeException) { throw new InvalidOperationException(); }
            }
        }

        public void Dispose() { _totals = null; }
        object IEnumerator.Current
        {
            get
            {
                try { return _totals[position]; }
                catch (IndexOutOfRangeException) { throw new InvalidOperationException(); }
            }
        }

        public bool MoveNext()
        {
            position++;
            // For 3 totals, MoveNext returns true three times, then false; Reset moves back to -1
            // over the same snapshot.
            return (position < _totals.Length);
        }
        public void Reset() { position = -1; }
    }

    public class TenderTotalsClass : IEnumerable<TenderTotalClass>
    {
        #region Declarations
        private object _tenderTotalsObject;
        private Type _tenderTotalsType;
        #endregion

        protected TenderTotalsClass()
        {
            _tenderTotalsType = PrileRexClassNames.GetTypeFromProgID(
                PrileRexClassNames.TenderTotalsClass
            );
        }

        public TenderTotalsClass(object TenderTotals)
            : this()
        {
            _tenderTotalsObject = TenderTotals;
        }

        #region Properties

        public TenderTotalClass this[string key]
        {
            get
            {
                if (_tenderTotalsObject != null)
                {
                    var param1 = new object[] { key };
                    // No MemberExists check, so an object without Element makes InvokeMember throw
                    // rather than return null.
                    object obj = _tenderTotalsType.InvokeMember(
                        "Element",
                        BindingFlags.GetProperty,
                        null,
                        _tenderTotalsObject,
                        param1
                    );

                    // A null Element result for the key gives null instead of a wrapper.
                    if (obj != null)
                    {
                        var item = new TenderTotalClass(obj);
                        return item;
                    }

                    return null;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderTotalsClass);
            }
        }

        public long Count
        {
            get
            {
                if (_tenderTotalsObject != null)
                {
                    // Also unchecked: a missing Count member throws, while a null result gives 0.
                    object obj = _tenderTotalsType.InvokeMember
                        ("Count",
                        BindingFlags.GetProperty,
                        null,
                        _tenderTotalsObject,
                        null);

                    if (obj != null)
                    {
                        return Convert.ToInt64(obj);
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderTotalsClass);
            }
            set { }
        }
        #endregion

        #region Methods

        List<TenderTotalClass> GetEntries()
        {
            if (_tenderTotalsObject != null)
            {
                var retVal = new List<TenderTotalClass>();
                // The cast throws InvalidCastException if GetEnumerator returns something that is
                // not an IEnumerator.
                IEnumerator enumerator =
                    (IEnumerator)_tenderTotalsType.InvokeMember
                    (
                        "GetEnumerator",
                        BindingFlags.InvokeMethod,
                        null,
                        _tenderTotalsObject,
                        null
                    );

                while (enumerator.MoveNext())
                {
                    // Each element gets a fresh TenderTotalClass, which resolves its Type again.
                    retVal.Add(new TenderTotalClass(enumerator.Current));
                }

                return retVal;
            }
            throw new NullReferenceException(PrileRexClassNames.TenderTotalsClass);
        }

        public void Add(object obj) { }
        #endregion

        #region IEnumerable<TenderTotalClass> Members

        public IEnumerator<TenderTotalClass> GetEnumerator()
        {
            // Every call re-reads the whole collection, so two enumerations can see different
            // contents.
            return new TenderTotalEnum(GetEntries());
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator
            System.Collections.IEnumerable.GetEnumerator()
        {
            // Same snapshot path as the generic GetEnumerator, for non-generic callers.
            return new TenderTotalEnum(GetEntries());
        }

        #endregion
    }
}
