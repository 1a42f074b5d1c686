// Stand-in for the retail POS host's tenders collection (ProgID PrileRex.Tenders): the payments
// entered on the sale, by key, as 001 AlbeRel TenderEntriesClass reads them (Count, Element,
// GetEnumerator).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Tenders")]
    public class SessionTenders : IEnumerable<SessionTender>
    {
        private readonly List<SessionTender> _tenders = new List<SessionTender>();

        public int Count
        {
            get { return _tenders.Count; }
        }

        /// <summary>
        /// The payment with that key, or null.
        /// </summary>
        [IndexerName("Element")]
        public SessionTender this[object key]
        {
            get { return _tenders.FirstOrDefault(t => t.Key == System.Convert.ToString(key)); }
        }

        internal void Add(string description, decimal amount)
        {
            _tenders.Add(new SessionTender { Key = (_tenders.Count + 1).ToString(), AmountIn = amount, Descriptor = new SessionTenderDescriptor { Description = description } });
        }

        public IEnumerator<SessionTender> GetEnumerator()
        {
            return _tenders.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
