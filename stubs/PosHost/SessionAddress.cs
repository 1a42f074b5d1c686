// Stand-in for the retail POS host's address object (ProgID PrileRex.Address): a customer's home
// address, with the members 001 AlbeRel AddressInfoClass reads.
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.Address")]
    public class SessionAddress
    {
        public string StreetAddress { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string PhoneNumber { get; set; }
    }
}
