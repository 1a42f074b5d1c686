/*
 * Internal enum naming entry methods with explicit codes 0x00 through 0x05.
 */
namespace CYVANO.Eft.Heartland {
    enum EntryType {
        Manual = 0x00
        , Swipe = 0x01
        , Contactless = 0x02
        , Scanner = 0x03
        , Chip = 0x04
        , ChipFallBackSwipe = 0x05
    }
}
