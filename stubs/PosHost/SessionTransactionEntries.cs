// Stand-in for the retail POS host's transaction entries collection (ProgID
// PrileRex.TransactionEntries): the lines of the sale, by key, as 001 AlbeRel TransactionEntriesClass
// reads them (Count, Element, GetEnumerator).
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.TransactionEntries")]
    public class SessionTransactionEntries : SessionList<SessionTransactionEntry>
    {
        public SessionTransactionEntries() : base(e => e.Key) { }

        internal void Add(string description, double quantity, decimal price)
        {
            Items.Add(new SessionTransactionEntry { Key = (Items.Count + 1).ToString(), Description = description, Quantity = quantity, Price = price });
        }
    }
}
