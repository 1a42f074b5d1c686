/*
 * Holds a decimal transaction id, and UnPack returns null whatever data it gets.
 */
namespace CYVANO.Eft.Synergy
{
    class MdbSynergyConfirmTransaction
    {
        public decimal TransactionId { get; set; }

        public static MdbSynergyTransaction UnPack(string data)
        {
            return null;
        }
    }
}
