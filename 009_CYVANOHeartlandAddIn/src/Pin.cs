/*
 * Holds a PIN block string and a DervdKey string together, declared on IPIN and implemented by
 * PIN.
 */
namespace CYVANO.Heartland.AddIn
{
    /*pin object section*/

    public interface IPIN
    {
        string PINBlock { get; set; }
        string DervdKey { get; set; }
    }


    public class PIN : IPIN
    {
        public PIN() {}

        public string PINBlock { get; set; }

        public string DervdKey { get; set; }
    }
}
