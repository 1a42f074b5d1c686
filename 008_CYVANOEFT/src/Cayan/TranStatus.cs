/*
 * Transaction outcomes with explicit codes 0 to 7. Approved is 0, so an unset value reads as
 * Approved.
 */
namespace CYVANO.Eft.Cayan
{
    internal enum TranStatus
    {
        Approved = 0,
        Unknown = 1,
        Failed = 2,
        Declined = 3,
        DeclinedDuplicate = 4,
        Referral = 5,
        UserCancelled = 6,
        POSCancelled = 7
    }
}
