/*
 * Wraps a collection of cashier messages so it can be indexed by key, counted and enumerated with
 * foreach. Enumeration works on a snapshot: GetEnumerator calls GetEntries, which drains the
 * object's own enumerator into a list of CashierMessageClass wrappers, and CashierMessageEnum
 * walks an array copy of that list. Changes to the underlying collection after GetEnumerator
 * returns are not seen by that enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace AlbeRel
{
    /// <summary>
    /// Array-backed enumerator whose position starts at -1, so MoveNext must be called before
    /// Current.
    /// </summary>
    public class CashierMessageEnum : IEnumerator<CashierMessageClass>
    {
        private CashierMessageClass[] _messages;
        private int position = -1;
        /// <summary>
        /// ToArray copies the list, so later changes to the list do not affect this enumerator.
        /// </summary>
        public CashierMessageEnum(List<CashierMessageClass> e) { _messages = e.ToArray(); }

        public CashierMessageClass Current
        {
            get
            {
                // Index -1 before the first MoveNext, or Length after the last, raises
                // IndexOutOfRangeException, which is turned into the InvalidOperationException
                // that the IEnumerator contract expects.
                try { return _messages[position]; }
                catch (IndexOutOfRangeException) { throw new InvalidOperationException(); }
            }
        }

        /// <summary>
        /// Once the array is dropped, any later MoveNext or Current throws NullReferenceException.
        /// </summary>
        public void Dispose() { _messages = null; }
        object IEnumerator.Current
        {
            get
            {
                try { return _messages[position]; }
                catch (IndexOutOfRangeException) { throw new InvalidOperationException(); }
            }
        }

        public bool MoveNext()
        {
            position++;
            // With 2 messages, successive calls return true (position 0), true (position 1), then
            // false (position 2); position keeps growing on further calls.
            return (position < _messages.Length);
        }
        public void Reset() { position = -1; }
    }

    public class CashierMessagesClass : IEnumerable<CashierMessageClass>
    {
        #region Declarations
        private object _cashierMessagesObject;
        private Type _cashierMessagesType;
        #endregion

        protected CashierMessagesClass()
        {
            _cashierMessagesType = PrileRexClassNames.GetTypeFromProgID(
                PrileRexClassNames.CashierMessagesClass
            );
        }

        public CashierMessagesClass(object CashierMessages)
            : this()
        {
            _cashierMessagesObject = CashierMessages;
        }

        #region Properties

        public CashierMessageClass this[string key]
        {
            get
            {
                if (_cashierMessagesObject != null)
                {
                    var param1 = new object[] { key };
                    // The key is also passed to MemberExists, so the check is made against Element
                    // with that argument.
                    if (PrileRexClassNames.MemberExists(_cashierMessagesObject, "Element", param1))
                    {
                        // Element is read as an indexed property, with the key as its single
                        // argument.
                        object obj = _cashierMessagesType.InvokeMember(
                            "Element",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessagesObject,
                            param1
                        );

                        if (obj != null)
                        {
                            var item = new CashierMessageClass(obj);
                            return item;
                        }

                        // Gives null, not an exception, when Element is missing or returns null
                        // for this key.
                        return null;
                    }

                    return null;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessagesClass);
            }
        }

        public long Count
        {
            get
            {
                if (_cashierMessagesObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_cashierMessagesObject, "Count"))
                    {
                        var retVal = _cashierMessagesType.InvokeMember
                            ("Count",
                            BindingFlags.GetProperty,
                            null,
                            _cashierMessagesObject,
                            null);

                        if (retVal != null)
                        {
                            return Convert.ToInt64(retVal);
                        }

                        // 0 stands for both a missing Count member and a null result.
                        return 0;
                    }

                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.CashierMessagesClass);
            }
            set { }
        }
        #endregion

        #region Methods

        List<CashierMessageClass> GetEntries()
        {
            if (_cashierMessagesObject != null)
            {
                var retVal = new List<CashierMessageClass>();

                // GetEnumerator is invoked without a MemberExists check; the cast throws
                // InvalidCastException if the result is not an IEnumerator.
                IEnumerator enumerator = (IEnumerator)_cashierMessagesType.InvokeMember
                    (
                        "GetEnumerator",
                        BindingFlags.InvokeMethod,
                        null,
                        _cashierMessagesObject,
                        null
                    );

                while (enumerator.MoveNext())
                {
                    // Each element gets its own wrapper, and each CashierMessageClass resolves its
                    // Type anew.
                    retVal.Add(new CashierMessageClass(enumerator.Current));
                }

                return retVal;
            }
            throw new NullReferenceException(PrileRexClassNames.CashierMessagesClass);
        }

        public void Add(object obj) { }

        #endregion

        #region IEnumerable<CashierMessageClass> Members

        public IEnumerator<CashierMessageClass> GetEnumerator()
        {
            return new CashierMessageEnum(GetEntries());
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new CashierMessageEnum(GetEntries());
        }

        #endregion
    }
}
