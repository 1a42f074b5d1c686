/*
 * Emits only the port as one IpPort element, with no trailing newline, unlike most other blocks.
 */
using CYVANO.Eft.Contracts;
namespace CYVANO.Eft.Mercury
{
    class mdbPrePaid:MessageDataBlock 
    {
        public string IpPort { get; set; } 
        public bool IsPack { get; set; }


        public override string Pack()
        {
            string data =  "<IpPort>" + IpPort + "</IpPort>";

            return data;
        }
        
    }
}
