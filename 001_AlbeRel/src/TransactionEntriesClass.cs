/*
 * Wraps a late-bound collection of transaction entries, reached only through reflection calls made
 * by member name on a stored object. The wrapper reads an entry by key, reads the count and adds
 * an entry, and wraps each object it gets back in a TransactionEntryClass. For enumeration, it
 * first copies every underlying entry into a list, then hands that list to TransactionEntryEnum,
 * which walks a fixed array. Every member that touches the wrapped object throws
 * NullReferenceException when no object has been supplied.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System;
namespace AlbeRel
{
    /// <summary>
    /// Enumerates a fixed snapshot of entries, so entries added to the underlying collection after
    /// it is created are not seen.
    /// </summary>
    public class TransactionEntryEnum : IEnumerator<TransactionEntryClass>, IDisposable, IEnumerator
    {
        private TransactionEntryClass[] _entries;
        /// <summary>
        /// Starts before the first element, as IEnumerator requires, so MoveNext must be called
        /// before Current.
        /// </summary>
        int position = -1;
        public TransactionEntryEnum(List<TransactionEntryClass> e)
        {
            // The list is copied into an array, so later changes to the list do not affect this
            // enumeration.
            _entries = e.ToArray();
        }
        public TransactionEntryClass Current
        {
            get
            {
                // Reading Current before the first MoveNext (index -1) or after the end raises
                // IndexOutOfRangeException, which is turned into the InvalidOperationException
                // that IEnumerator callers expect.
                try
                {
                    return _entries[position];
                }
                catch (System.IndexOutOfRangeException ex)
                {
                    throw new System.InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Releases the snapshot array; Reset only rewinds the position and does not restore the
        /// array.
        /// </summary>
        public void Dispose()
        {
            _entries = null;
        }

        /// <summary>
        /// Non-generic view with the same bounds handling as the typed Current.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                try
                {
                    return _entries[position];
                }
                catch (System.IndexOutOfRangeException ex)
                {
                    throw new System.InvalidOperationException();
                }
            }
        }

        public bool MoveNext()
        {
            // With two entries, successive calls move position to 0 and 1 and return true, then
            // move it to 2 and return false.
            position++;
            return (position < _entries.Length);
        }

        public void Reset()
        {
            position = -1;
        }
    }
    public class TransactionEntriesClass : IEnumerable<TransactionEntryClass>
    {
        /// <summary>
        /// The late-bound collection that every member forwards to, or null when built through the
        /// protected constructor.
        /// </summary>
        private System.Object _transactionEntriesObject;
        /// <summary>
        /// Type used to invoke members on the object, looked up once per instance.
        /// </summary>
        private Type _transactionEntriesType;

        protected TransactionEntriesClass()
        {
            // Resolves only the type, leaving the object null, so members called on such an
            // instance throw until a derived class supplies one.
            _transactionEntriesType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TransactionEntriesClass);
        }
        public TransactionEntriesClass(System.Object transactionEntries) : this()
        {
            _transactionEntriesObject = transactionEntries;
        }
        public TransactionEntryClass this[string key]
        {
            get
            {
                if (_transactionEntriesObject != null)
                {
                    object[] parameters = new object[1];
                    parameters[0] = key;
                    // Reads the "Element" property with the key as its single index argument.
                    System.Object tempTransactionEntry = (System.Object)_transactionEntriesType.InvokeMember("Element", BindingFlags.GetProperty, null, _transactionEntriesObject, parameters);

                    if (tempTransactionEntry != null)
                    {
                        TransactionEntryClass transactionEntry = new TransactionEntryClass(tempTransactionEntry);
                        return transactionEntry;
                    }
                    // A missing element comes back as null rather than as an exception.
                    return null;
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
                }
            }
        }
        public int Count
        {
            get
            {
                if (_transactionEntriesObject != null)
                {
                    // A null result is reported as a count of 0, and any other result goes through
                    // Convert.ToInt32, so a boxed short 3 becomes 3.
                    System.Object tempCount = _transactionEntriesType.InvokeMember("Count", BindingFlags.GetProperty, null, _transactionEntriesObject, null);

                    if (tempCount != null)
                    {
                        return Convert.ToInt32(tempCount);
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
                }
            }
        }
        public TransactionEntryClass Add(Int32 itemID,
            string itemLookupCode,
            double quantityPurchased,
            double quantityOnOrder,
            bool useComponentPrice,
            decimal componentPrice,
            string beforeKey,
            string afterKey,
            bool overrideBuyXGetY)
        {
            if (_transactionEntriesObject != null)
            {
                // The values are passed by position, so this order must match the parameter order
                // of the underlying "Add" method.
                object[] parameters = new object[]  {itemID,
                    itemLookupCode,
                    quantityPurchased,
                    quantityOnOrder,
                    useComponentPrice,
                    componentPrice,
                    beforeKey,
                    afterKey,
                    overrideBuyXGetY
            };

                object transactionEntry = _transactionEntriesType.InvokeMember("Add",
                                                        BindingFlags.InvokeMethod,
                                                        null,
                                                        _transactionEntriesObject,
                                                        parameters);

                // The object returned by the underlying "Add" is wrapped unchanged, without a null
                // check.
                return new TransactionEntryClass(transactionEntry);
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
            }
        }

        private List<TransactionEntryClass> GetEntries()
        {
            if (_transactionEntriesObject != null)
            {
                List<TransactionEntryClass> entries = new List<TransactionEntryClass>();

                // The underlying enumerator is driven directly, and each element is wrapped as it
                // is read.
                System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)_transactionEntriesType.InvokeMember("GetEnumerator",
                                            BindingFlags.InvokeMethod,
                                            null,
                                            _transactionEntriesObject,
                                            null);
                while (enumerator.MoveNext())
                {
                    entries.Add(new TransactionEntryClass(enumerator.Current));
                }

                return entries;
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
            }
        }

        public void Add(object obj)
        {

        }

        public IEnumerator<TransactionEntryClass> GetEnumerator()
        {
            // Each call takes a new snapshot through GetEntries, so two enumerations can see
            // different contents.
            return new TransactionEntryEnum(GetEntries());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TransactionEntryEnum(GetEntries());
        }
    }
}
