/*
 * Holds string constants for Banctek messages: vendor identification texts, an XML header with
 * TStream wrappers for admin and transaction requests, and transaction codes, transaction types,
 * entry sources, token frequencies and flags. Every value is a compile-time literal, so changing
 * one changes the exact text everywhere it is referenced. The open and close wrappers come in
 * matching pairs, and text built from one needs the other to stay well formed XML.
 */
namespace CYVANO.Eft.Banctek
{
    internal static class Common
    {
        /// <summary>
        /// Matches the element name opened by xmlAdminOpen.
        /// </summary>
        public const string stmAdmin = "Admin";
        //If this not valid then the device will not work.
        //After an XML has been sent the device will then need to be restarted,
        //if we have to change the following
        public const string AxPosVendor = "EvviBex: MicrosoftAX : V1";
        public const string AxPosVendorEmv = "EvviBex: MicrosoftAX EMVX : V1";
        /// <summary>
        /// AxVendor and AxVendorEmv hold the same text as AxPosVendor and AxPosVendorEmv, so code
        /// cannot tell those names apart by value.
        /// </summary>
        public const string AxVendor = "EvviBex: MicrosoftAX : V1";
        public const string AxVendorEmv = "EvviBex: MicrosoftAX EMVX : V1";
        public const string RMSVendor = "EvviBex: Microsoft RMS : V1";
        public const string RMSVendorEmv = "EvviBex: Microsoft RMS EMVX : V1";
        public const string AxVendorMoto = "EvviBex: MicrosoftAX MOTO: V1";
        public const string AxVendorMotoEmv = "EvviBex: MicrosoftAX MOTO EMVX : V1";

         // XML SECTION
        public const string xmlHeader = "<?xml version=\"1.0\"?>\n";
        /// <summary>
        /// Each open wrapper starts TStream and then an inner element, and its close partner ends
        /// them in reverse order, so the two must be used together.
        /// </summary>
        public const string xmlAdminOpen = "<TStream> \n <Admin> \n";
        public const string xmlAdminClose = "</Admin> \n </TStream> \n";
        public const string xmlTranOpen = "<TStream> \n <Transaction> \n";
        public const string xmlTranClose = "</Transaction> \n </TStream> \n";

        // GENERAL SECTION
        public const string cTranCodeInit = "SecureDeviceInit";
        public const string cTranCodeSale = "Sale";
        public const string cTranCodeSaleByRec = "SaleByRecordNo";
        public const string cTranCodeReturn = "Return";
        public const string cTranCodeReturnByRec = "ReturnByRecordNo";
        public const string cTranCodePreAuth = "PreAuth";
        public const string cTranCodePreAuthByRec = "PreAuthByRecordNo";
        public const string cTranCodeVoidSale = "VoidSale";
        public const string cTranCodeVoidSaleByRec = "VoidSaleByRecordNo";
        public const string cTranCodeVoidReturn = "VoidReturn";
        public const string cTranCodeVoidReturnByRec = "VoidReturnByRecordNo";
        public const string cTranCodeZeroAuth = "ZeroAuth";
        public const string cTranCodePreAuthCapByRecNo = "PreAuthCaptureByRecordNo";
        public const string cTranCodeVoiceAuth = "VoiceAuth";
        /// <summary>
        /// The type constants form a separate family from the transaction codes, though both are
        /// plain strings that the compiler will not keep apart.
        /// </summary>
        public const string cTranTypeSetup = "Setup";
        public const string cTranTypeCredit = "Credit";
        public const string cTranTypeDebit = "Debit";
        public const string cTranTypePrePaid = "PrePaid";
        public const string cTranCodeIssue = "Issue";
        public const string cTranCodeReload = "Reload";
        public const string cTranCodeBalance = "Balance";
        public const string cTranCodeVoidIssue = "VoidIssue";
        public const string cTranCodeVoidReload = "VoidReload";
        public const string cCardSwipe = "SecureDevice";
        public const string cCardManual = "Prompt";
        public const string cTokenFrqOne = "OneTime";
        public const string cTokenFrqRec = "Recurring";
        public const string cTokenRequested = "RecordNumberRequested";
        public const string cDeviceNone = "NONE";
        /// <summary>
        /// The EMV codes mirror several plain codes with an EMV prefix and are distinct values, so
        /// a comparison against one form misses the other.
        /// </summary>
        public const string cTranCodeEmvSale = "EMVSale";
        public const string cTranCodeEmvReturn = "EMVReturn";
        public const string cTranCodeEmvVoidSale = "EMVVoidSale";
        public const string cTranCodeEmvVoidReturn = "EMVVoidReturn";
        public const string cTranCodeEmvPadReset = "EMVPadReset";
        public const string cTranCodeEmvParamDownload = "EMVParamDownload";
        public const string cTranCodeEmvVoiceAuth = "EMVVoiceAuth";
        public const string cTranCodeEmvZeroAuth = "EMVZeroAuth";
        /// <summary>
        /// Same text as cTranCodeEmvPadReset, so both names produce and match identical codes.
        /// </summary>
        public const string cTranCodeEmvInit = "EMVPadReset";
        public const string cTranTypeEmvAdmin = "Administrative";
        public const string cTranCodeBatchClear = "BatchClear";
        public const string cTranCodeBatchSummary = "BatchSummary";
        public const string cTranCodeBatchClose = "BatchClose";
        public const string cTranCodeGetSignature = "GetSignature";
        public const string cAuthPartial = "Allow";
    }
}
