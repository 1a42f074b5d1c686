/*
 * Four outcome states, implicitly numbered 0 to 3 in declaration order.
 */
namespace CYVANO.Eft.Banctek
{
    internal enum BanctekStatus
    {
        Approved,
        Declined,
        Success,
        Error
    }
}
