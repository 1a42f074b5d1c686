// Stand-in for the retail POS host's tenders collection (ProgID PrileRex.Tenders): the payments
// entered on the sale, by key, as 001 AlbeRel TenderEntriesClass reads them (Count, Element,
// GetEnumerator).
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Tenders")]
    public class SessionTenders : SessionList<SessionTender>
    {
        public SessionTenders() : base(t => t.Key) { }

        internal void Add(string description, decimal amount)
        {
            Items.Add(new SessionTender { Key = (Items.Count + 1).ToString(), AmountIn = amount, Descriptor = new SessionTenderDescriptor { Description = description } });
        }
    }
}
