/*
 * Internal enum naming cardholder verification methods with explicit codes 0x00 through 0x07, so a
 * raw code casts directly to a member.
 */
namespace CYVANO.Eft.Heartland {
    enum CVM {
        /// <summary>
        /// Casting an unlisted code gives an unnamed value, not an error.
        /// </summary>
        FailCVMProcessing = 0x00
        , PlaintextOfflinePINVerification = 0x01
        , OnlinePIN = 0x02
        , PlaintextOfflinePINAndSignature = 0x03
        , EncipheredOfflinePINVerification = 0x04
        , EncipheredOfflinePINVerificationAndSignature = 0x05
        , Signature = 0x06
        , NoCVMRequired = 0x07
    }
}
