/*
 * Emits the PartialAuth property as one PartialAuth element followed by a newline, and writes it
 * even when empty.
 */
using CYVANO.Eft.Contracts;
namespace CYVANO.Eft.Mercury
{
    class mdbTranPartial : MessageDataBlock
    {
        public string PartialAuth { get; set; } 
        public bool IsPack { get; set; }

        public override string Pack()
        {
            string data =  
            "<PartialAuth>" + PartialAuth + "</PartialAuth>\n" ;
            return data;
        }
    }
}
