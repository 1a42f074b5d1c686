// Stand-in for the retail POS host's transaction entry (ProgID PrileRex.TransactionEntry): one line
// of the sale, with the members 001 AlbeRel TransactionEntryClass reads.
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.TransactionEntry")]
    public class SessionTransactionEntry
    {
        public string Key { get; set; }

        public string Description { get; set; }

        public double Quantity { get; set; }

        public decimal Price { get; set; }

        public decimal ExtendedPrice
        {
            get { return Price * (decimal)Quantity; }
        }
    }
}
