/*
 * Enums for the Shift4 integration: the data blocks of a request, the operation being run and the
 * kinds of error reported.
 */
using System.Windows.Forms;
using System.Resources;

namespace CYVANO.Eft.Shift4
{
    internal enum DataBlock
    {
        TransactionHeader,
        VendorDescription,
        StandardTransaction,
        AVS,
        Level2CardData,
        PurchasingCard,
        Notes,
        Terminal,
        APISerial,
        CVV2,
        APIOptions,
        ReceiptText,
        Token,
        /// <summary>
        /// None is 13, not the default; an unset DataBlock reads as TransactionHeader at 0.
        /// </summary>
        None,
        SendSignatureCapture,
        P2PE,
        IdentifyCardType,
        IYC,
        IYCReasonText,
        CheckApproval,
        /// <summary>
        /// FSA is pinned to 21, so 20 has no member.
        /// </summary>
        FSA = 21
    }

    internal enum Shift4OperationType
    {
        None,
        GetInvoice,
        IdentifyCardType,
        SwipeAhead,
        ResetPinpad,
        SendSignature,
        VoiceAuthCenter,
        VerifyCard,
        RequestSignature
    }

    internal enum Shift4ErrorSeverity
    {
        Error,
        Timeout,
        DeviceError,
        Unkown,
        CardDeactivated,
        BlankSign
    }
}
