// Stand-in for the retail POS host's transaction entries collection (ProgID
// PrileRex.TransactionEntries): the lines of the sale, by key, as 001 AlbeRel TransactionEntriesClass
// reads them (Count, Element, GetEnumerator).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.TransactionEntries")]
    public class SessionTransactionEntries : IEnumerable<SessionTransactionEntry>
    {
        private readonly List<SessionTransactionEntry> _entries = new List<SessionTransactionEntry>();

        public int Count
        {
            get { return _entries.Count; }
        }

        /// <summary>
        /// The line with that key, or null.
        /// </summary>
        [IndexerName("Element")]
        public SessionTransactionEntry this[object key]
        {
            get { return _entries.FirstOrDefault(e => e.Key == System.Convert.ToString(key)); }
        }

        internal void Add(string description, double quantity, decimal price)
        {
            _entries.Add(new SessionTransactionEntry { Key = (_entries.Count + 1).ToString(), Description = description, Quantity = quantity, Price = price });
        }

        public IEnumerator<SessionTransactionEntry> GetEnumerator()
        {
            return _entries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
