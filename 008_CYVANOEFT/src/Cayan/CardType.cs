/*
 * Card brands with explicit codes 0 to 12, with Unknown at 0, so a default-initialised value reads
 * as Unknown.
 */
namespace CYVANO.Eft.Cayan
{
    internal enum CardType
    {
        Unknown = 0,
        AMEX = 1,
        DISCOVER = 2,
        MASTERCARD = 3,
        VISA = 4,
        DEBIT = 5,
        EBT = 6,
        EGC = 7,
        WEX = 8,
        VOYAGER = 9,
        JCB = 10,
        CUP = 11,
        LVLUP = 12
    }
}
