/*
 * Pairs an address string with a zip string, declared on IAVS and implemented by AVS.
 */
namespace CYVANO.Heartland.AddIn
{
    /*AVS object section*/
    public interface IAVS
    {

        string Address { get; set; }
        string Zip { get; set; }
    }

    public class AVS:IAVS
    { 
         public AVS() { } 
         public string Address { get; set; }
         public string Zip { get; set; }
    }
}
