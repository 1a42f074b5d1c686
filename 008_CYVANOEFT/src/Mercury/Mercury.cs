/*
 * Holds the fixed values for Mercury requests: vendor identity names, the XML fragments that wrap
 * a TStream request, the transaction codes, types and option values placed inside it, and two HTML
 * pages that submit themselves to a hosted card page. The XML fragments nest as a header, then a
 * TStream element around either an Admin or a Transaction element, with the matching close
 * fragment ending both. Two enums give result statuses and names for a request's data blocks.
 */
using System.Windows.Forms;
using System.ServiceModel;
using System.IdentityModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Resources;

namespace CYVANO.Eft.Mercury
{
    internal static class Common
	{
		//Vendor Name for AX EmbedIT
		public const string stmAdmin = "Admin";
        /// <summary>
        /// AxPosVendor and AxVendor hold identical text, as do their Emv pairs, so either name
        /// gives the same vendor identity; each pair differs only in PDCX versus EMVX.
        /// </summary>
        public const string AxPosVendor = "Northwind Systems: MicrosoftAX PDCX : V1";
        public const string AxPosVendorEmv = "Northwind Systems: MicrosoftAX EMVX : V1";
        
        public const string AxVendor = "Northwind Systems: MicrosoftAX PDCX : V1";
        public const string AxVendorEmv = "Northwind Systems: MicrosoftAX EMVX : V1";

        public const string RMSVendor = "Northwind Systems: Microsoft RMS PDCX : V1";
        public const string RMSVendorEmv = "Northwind Systems: Microsoft RMS EMVX : V1";
        //Vendor Name For AX MOTO
        public const string AxVendorMoto = "Northwind Systems: MicrosoftAX MOTO PDCX : V1";
        public const string AxVendorMotoEmv = "Northwind Systems: MicrosoftAX MOTO EMVX : V1";

        /// <summary>
        /// Ends with a newline, so the TStream fragment that follows starts on its own line.
        /// </summary>
        public const string xmlHeader = "<?xml version=\"1.0\"?>\n";
        /// <summary>
        /// Opens TStream and then Admin, and xmlAdminClose shuts them in reverse order, so the two
        /// are used as a pair around the admin fields.
        /// </summary>
        public const string xmlAdminOpen = "<TStream> \n <Admin> \n";
        public const string xmlAdminClose = "</Admin> \n </TStream> \n";
        /// <summary>
        /// Same nesting as the admin pair but with Transaction inside; pairing an Admin open with a
        /// Transaction close would give mismatched tags.
        /// </summary>
        public const string xmlTranOpen = "<TStream> \n <Transaction> \n";
        public const string xmlTranClose = "</Transaction> \n </TStream> \n";
        public const string cTranCodeEmvSale = "EMVSale";
        public const string cTranCodeEmvReturn = "EMVReturn";
        public const string cTranCodeEmvVoidSale = "EMVVoidSale";
        public const string cTranCodeEmvVoidReturn = "EMVVoidReturn";
        public const string cTranCodeEmvPadReset = "EMVPadReset";
        public const string cTranCodeEmvParamDownload = "EMVParamDownload";
        public const string cTranCodeEmvVoiceAuth = "EMVVoiceAuth";
        public const string cTranCodeEmvZeroAuth = "EMVZeroAuth";
        /// <summary>
        /// Holds the same value as cTranCodeEmvPadReset, so either constant sends the identical
        /// EMVPadReset code.
        /// </summary>
        public const string cTranCodeEmvInit = "EMVPadReset";
        public const string cTranCodeInit = "SecureDeviceInit";
        public const string cTranCodeSale = "Sale";
        public const string cTranCodeSaleByRec = "SaleByRecordNo";
        public const string cTranCodeReturn = "Return";
        public const string cTranCodeReturnByRec = "ReturnByRecordNo";
        public const string cTranCodePreAuth = "PreAuth";
        public const string cTranCodePreAuthByRec = "PreAuthByRecordNo";
        public const string cTranTypeEmvAdmin = "Administrative";
        public const string cTranCodeVoidSale = "VoidSale";
        public const string cTranCodeVoidSaleByRec = "VoidSaleByRecordNo";
        public const string cTranCodeVoidReturn = "VoidReturn";
        public const string cTranCodeVoidReturnByRec = "VoidReturnByRecordNo";
        public const string cTranCodeZeroAuth = "ZeroAuth";
        public const string cTranCodePreAuthCapByRecNo = "PreAuthCaptureByRecordNo";
        public const string cTranCodeVoiceAuth = "VoiceAuth";
        public const string cTranTypeSetup = "Setup";
        public const string cTranTypeCredit = "Credit";
        public const string cTranTypeDebit = "Debit";
        public const string cTranTypePrePaid = "PrePaid";
        public const string cTranTypeEbt = "EBT";
        public const string cTranTypeCheck = "CheckAuth";
        public const string cTranCodeBatchClear = "BatchClear";
        public const string cTranCodeBatchSummary = "BatchSummary";
        public const string cTranCodeBatchClose = "BatchClose";
        public const string cTranCodeGetSignature = "GetSignature";
        //Prepaid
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
        public const string cEbtCash = "Cash";
        public const string cEbtFoodStamp = "Foodstamp";
        public const string cIngenicoPadType = "ISC250";
        public const string cAuthPartial = "Allow";


        public const string ServiceCompleteurl = "http://vendor-status.example/WorkStatus/processcomplete.aspx";
        public const string ServiceReturnurl = "http://vendor-status.example/WorkStatus/returnurl.aspx";
        public const string ServiceStarturl = " <html> <head> </head> <body onload=\"document.frmCheckout.submit()\">   <form name=\"frmCheckout\" method=\"post\" action=\"https://hc.mercurydev.net/CardInfo.aspx\" > <input name=\"CardID\" type=\"hidden\" value=\"@PID\" /> </form> </body> </html> ";
        /// <summary>
        /// The same self-submitting page, but the hidden field is named PaymentID and the form
        /// posts to a different page, so the two templates are not interchangeable.
        /// </summary>
        public const string ServiceZeroAuthStarturl = " <html> <head> </head> <body onload=\"document.frmCheckout.submit()\">   <form name=\"frmCheckout\" method=\"post\" action=\"https://hc.mercurypay.com/Checkout.aspx\" > <input name=\"PaymentID\" type=\"hidden\" value=\"@PID\" /> </form> </body> </html> ";
    }

    /// <summary>
    /// Approved comes first, so it is 0 and the value of any unset MercuryStatus.
    /// </summary>
    internal enum MercuryStatus
    {
        Approved,
        Declined,
        Success,
        Error
    }

    /// <summary>
    /// Members count up from DeviceHeader at 0, which is therefore the default, to Check at 12.
    /// </summary>
    internal enum DataBlock
    {
        DeviceHeader,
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
        /// <summary>
        /// None is pinned to 14, leaving 13 unused, and EMV follows at 15; two members added before
        /// None would move Check to 14, the same value as None.
        /// </summary>
        None = 14,
        EMV
    }

}
