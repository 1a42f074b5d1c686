// Stand-in for the retail POS host's tender entry (ProgID PrileRex.Tender): one payment on the sale,
// with the members 001 AlbeRel TenderEntryClass reads.
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Tender")]
    public class SessionTender
    {
        public string Key { get; set; }

        public decimal AmountIn { get; set; }

        /// <summary>
        /// The change given back.
        /// </summary>
        public decimal AmountOut { get; set; }

        public SessionTenderDescriptor Descriptor { get; set; }
    }
}
