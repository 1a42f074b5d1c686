// Stand-in for the retail POS host's tender descriptor (ProgID PrileRex.TenderDescriptor): the kind
// of payment (Visa, Cash...), as 001 AlbeRel TenderDescriptorClass reads it.
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.TenderDescriptor")]
    public class SessionTenderDescriptor
    {
        public string Description { get; set; }
    }
}
