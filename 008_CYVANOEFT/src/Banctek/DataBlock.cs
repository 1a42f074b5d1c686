/*
 * Names data blocks numbered 0 to 12 in order, then None and EMV fixed at 14 and 15, leaving 13
 * unnamed.
 */
namespace CYVANO.Eft.Banctek
{
    internal enum DataBlock
    {
        DeviceHeader = 0,
        Setup,
        MainHeader,
        TranHeader,
        TranAmount,
        TranToken,
        TranPartial,
        TranInfo,
        TranAVS,
        TranPrePaid,
        BatchSummary,
        EBT,
        Check,
        None = 14,
        EMV = 15
    }
}
