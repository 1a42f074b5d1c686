/*
 * Names nine data blocks, numbered 0 to 8 in order from MsgInfo to TranInfo.
 */
namespace CYVANO.Eft.AusSecurePay
{
    internal enum DataBlock
    {
        MsgInfo = 0,
        CardInfo,
        MerchantInfo,
        ReqType,
        PerItem,
        statusInfo,
        TokenRes,
        AuthRes,
        TranInfo
    }
}
