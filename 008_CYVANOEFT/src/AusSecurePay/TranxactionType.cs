/*
 * Lists transaction kinds valued 0 through 4, then 10 and 11, leaving 5 to 9 unnamed.
 */
namespace CYVANO.Eft.AusSecurePay
{
    internal enum TranxactionType
    {
        StandardPayment = 0,
        MobilePayment,
        BatchPayment,
        PeriodicPayment,
        Refund,
        PreAuthorize = 10,
        PreAuthorizeComplete = 11
    }
}
