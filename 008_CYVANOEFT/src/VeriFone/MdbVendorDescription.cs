/*
 * Derives from MessageDataBlock, overriding Pack and adding a static UnPack that takes string
 * data.
 */
namespace CYVANO.Eft.VeriFone
{
    class MdbVendorDescription : MessageDataBlock
    {
        public override string Pack()
        {
            return null;
        }

        public static MdbVendorDescription UnPack(string data)
        {
            return null;
        }
    }
}
