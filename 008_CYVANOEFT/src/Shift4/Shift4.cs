/*
 * Builds and parses the fixed-layout text blocks of a Shift4 request or response. The header is
 * packed after STX, and every other block is packed as FS, a block code from Common, then its
 * field values appended back to back with no padding, so each property must already hold its exact
 * width for a reader's offsets to line up. Each static UnPack takes one block's text without its
 * leading STX or FS, cuts fields at fixed offsets, and when a Substring fails it records a warning
 * in the given EftResponce and returns the fields set so far. Only the header's Pack runs the
 * FieldLegth checks in MessageDataBlock.Validate.
 */
using System;
using System.Text;

using CYVANO.Eft.Utils;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Shift4
{
    #region Common
    /// <summary>
    /// Framing characters, block codes and option tag strings shared by the block classes; the Pack
    /// methods read STX, FS, PS and the block codes from here.
    /// </summary>
    internal static class Common
    {
        /// <summary>
        /// Written first by the header's Pack; the header's UnPack expects text that no longer
        /// starts with it.
        /// </summary>
        public const char STX = '\u0002';
        /// <summary>
        /// Every non-header Pack starts its block with this character, and the block code follows
        /// right after it.
        /// </summary>
        public const char FS = '\u001C';
        public const char ETX = '\u0003';
        /// <summary>
        /// Written after each purchasing-card description, including the last one, and searched for
        /// by that block's UnPack.
        /// </summary>
        public const char PS = '^';

        public const string HeaderBlock = "$0";
        /// <summary>
        /// The three-digit codes are written right after FS by the Pack methods, and each UnPack
        /// starts cutting at offset 3. A code of any other width would shift every parsed field.
        /// </summary>
        public const string VendorBlock = "000";
        public const string StdTransactionBlock = "001";
        public const string AVSBlock = "002";
        public const string Level2CardDataBlock = "008";
        public const string PurchasingCardBlock = "009";
        public const string VoiceAuthCenter = "015";
        public const string NotesBlock = "017";
        public const string TerminalId = "018";
        public const string APISerialBlock = "019";
        public const string CVV2Block = "022";
        public const string APIOptionsBlock = "023";
        public const string ReceiptTextBlock = "033";
        public const string TokenBlock = "039";
        public const string ExtendedError = "999";

        /// <summary>
        /// A single space that GetEndText writes right after ETX.
        /// </summary>
        public const string LRC = " ";

        //Option Block for Signature block
        public const string SignatureCapture = "006";

        //Option Block for E2EE transaction
        public const string P2PE = "076";

        //Option Block for Binmanagement
        public const string BinManagement = "064";

        //Option Block for IYC
        public const string IYC = "025";
        /// <summary>
        /// IYC and IYCReasonText are neighbouring codes, 025 and 026, with no block class for
        /// either here.
        /// </summary>
        public const string IYCReasonText = "026";

        //Option Block for DBA
        public const string DBA = "012";

        //Option Block for EMV processing
        public const string EMVReceipt = "072";

        //Option Blocks for receipt printing
        public const string MerchantReceipt = "090";
        public const string CustomerReceipt = "091";
        public const string ValidCheck = "010";
        public const string CheckApproval = "011";

        //Option block for fsa
        public const string FSA = "070";

        //Option block Tags
        //Level2 Cards None Purchasing Cards
        public const string OptAllData = "ALLDATA";

        //Level2 Cards Type 4
        public const string OptAllowPartialAuth = "ALLOWPARTIALAUTH";
        public const string OptIycRecharge = "IYCRECHARGE";
        public const string OptIycAcOnly = "IYCACTIVEONLY";
        public const string OptIycDcOnly = "IYCDEACTIVEONLY";
        public const string OptReturnSign = "RETURNSIGNATURE";

        //Level2 Cards Type9 Sale Purchasing Cards
        public const string OptEnhancedReceipts = "ENHANCEDRECEIPTS";

        //Level2 Cards Type 9 FSA Tax amount in options
        public const string OptFood = "EBTFOOD";
        public const string OptCash = "EBTCASH";
        public const string OptWithdraw = "EBTWITHDRAW";

        /// <summary>
        /// Separates the data blocks of a message; each block after the header starts with it.
        /// </summary>
        public const int BLOCK_SEPARATOR = FS;

        /// <summary>
        /// Pairs with GetEndText to frame a message: this character goes first, and the two
        /// characters from GetEndText go last.
        /// </summary>
        internal static char GetStartText()
        {
            return Common.STX;
        }

        internal static string GetEndText()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.ETX);
            sb.Append(Common.LRC);
            return sb.ToString();
        }
    }
    #endregion

    /// <summary>
    /// Base for every block type. Each subclass turns its properties into text with Pack and offers
    /// its own static UnPack, because UnPack has to build the instance it fills.
    /// </summary>
    internal abstract class MessageDataBlock
    {
        /// <summary>
        /// Returns the whole block, including its leading STX or FS and, for non-header blocks, the
        /// block code.
        /// </summary>
        public abstract string Pack();

        /// <summary>
        /// Uses reflection on the runtime type of obj to visit its public properties. For each
        /// FieldLegth attribute found (inherited ones included), it calls that attribute's
        /// Validate. A non-empty message is shown in a modal message box and the loop goes on, so
        /// one call can show several boxes in a row. Nothing is thrown or returned to the caller.
        /// </summary>
        public void Validate(object obj)
        {
            System.Reflection.PropertyInfo[] pInfo = obj.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo info in pInfo)
            {
                // The true argument also picks up attributes declared on base-class properties.
                object[] objs = info.GetCustomAttributes(typeof(FieldLegthAttribute), true);
                foreach (object attr in objs)
                {
                    string msg = ((FieldLegthAttribute)attr).Validate(obj, info);
                    // An empty message means the attribute accepted the property. Any other text
                    // is shown, and checking goes on with the next attribute.
                    if (msg.Length > 0)
                        System.Windows.Forms.MessageBox.Show(msg);
                }
            }
        }
    }

    #region Header Block
    /// <summary>
    /// Message Header Block $0
    /// APISignature	1	Required	‘!’
    /// APIFormat	    1	Required	Format 0 for API
    /// FunctionRequestCode	2	Required	‘01’ for credit card sales
    /// RequestorReferance	12	Required	Requestor’s reference number
    /// ErrorIndicator	    1	Not Required	If value ‘E’ card opt block exists to ask for another tendor 
    /// PrimaryErrorCode	6	Not Required	Card Sales Error Value
    /// SecondaryErrorCode	3	Not Required	Card Sales Error Value
    /// MerchantId	        10	Required at Response	Merchant ’s id assigned by Shift4
    /// TranId	            10	Required at Response	P2PE host assigned transaction id
    /// InvoiceNumber	    10	Required at Response	Merchant’s invoice number
    /// CardNumber	        32	Required for key
    /// </summary>
    internal class MdbTransactionHeader : MessageDataBlock
    {
        string fAPISignature;
        /// <summary>
        /// These MaxLength values match the widths the header's UnPack cuts: 1, 1, 2, 12, 1, 6, 3,
        /// 10, 10 and 10 characters, then CardNumber as the rest.
        /// </summary>
        [FieldLegth(MaxLength = 1)]
        public string APISignature
        {
            get { return fAPISignature; }
            set { fAPISignature = value; }
        }
        string fAPIFormat;
        [FieldLegth(MaxLength = 1)]
        public string APIFormat
        {
            get { return fAPIFormat; }
            set { fAPIFormat = value; }
        }
        string fFunctionRequestCode;
        [FieldLegth(MaxLength = 2)]
        public string FunctionRequestCode
        {
            get { return fFunctionRequestCode; }
            set { fFunctionRequestCode = value; }
        }
        string fRequestorReferance;
        [FieldLegth(MaxLength = 12)]
        public string RequestorReferance
        {
            get { return fRequestorReferance; }
            set { fRequestorReferance = value; }
        }
        string fErrorIndicator;
        [FieldLegth(MaxLength = 1)]
        public string ErrorIndicator
        {
            get { return fErrorIndicator; }
            set { fErrorIndicator = value; }
        }
        string fPrimaryErrorCode;
        [FieldLegth(MaxLength = 6)]
        public string PrimaryErrorCode
        {
            get { return fPrimaryErrorCode; }
            set { fPrimaryErrorCode = value; }
        }
        string fSecondaryErrorCode;
        [FieldLegth(MaxLength = 3)]
        public string SecondaryErrorCode
        {
            get { return fSecondaryErrorCode; }
            set { fSecondaryErrorCode = value; }
        }
        string fMerchantId;
        [FieldLegth(MaxLength = 10)]
        public string MerchantId
        {
            get { return fMerchantId; }
            set { fMerchantId = value; }
        }
        string fTranId;
        [FieldLegth(MaxLength = 10)]
        public string TranId
        {
            get { return fTranId; }
            set { fTranId = value; }
        }
        string fInvoiceNumber;
        [FieldLegth(MaxLength = 10)]
        public string InvoiceNumber
        {
            get { return fInvoiceNumber; }
            set { fInvoiceNumber = value; }
        }
        string fCardNumber;
        /// <summary>
        /// CardNumber is the only header field that sets LengthExactMatch = false. UnPack also
        /// takes it as everything after offset 56, so it is the one variable-width header field.
        /// </summary>
        [FieldLegth(MaxLength = 32, LengthExactMatch = false)]
        public string CardNumber
        {
            get { return fCardNumber; }
            set { fCardNumber = value; }
        }

        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }

        /// <summary>
        /// Writes STX, then the eleven fields in the same order UnPack reads them, with no padding.
        /// A null field appends nothing, so every later field moves left.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.STX);
            sbData.Append(APISignature);
            sbData.Append(APIFormat);
            sbData.Append(FunctionRequestCode);
            sbData.Append(RequestorReferance);
            sbData.Append(ErrorIndicator);
            sbData.Append(PrimaryErrorCode);
            sbData.Append(SecondaryErrorCode);
            sbData.Append(MerchantId);
            sbData.Append(TranId);
            sbData.Append(InvoiceNumber);
            sbData.Append(CardNumber);
            // Runs after the string is built and before it is returned. A field the attributes
            // reject is reported in a message box but still appears in the result unchanged.
            Validate(this);
            return sbData.ToString();
        }

        /// <summary>
        /// Parses header text that starts at APISignature. Fixed offsets: 0, 1, 2, 4, 16, 17, 23,
        /// 26, 36 and 46, with CardNumber taking everything from 56 on. At least 56 characters are
        /// needed before CardNumber can be set.
        /// </summary>
        public static MdbTransactionHeader UnPack(string data, EftResponce responce, string source)
        {
            MdbTransactionHeader ret = new MdbTransactionHeader();
            try
            {
                // Offset 0 is the API signature itself, so the caller must strip STX first. A
                // leading STX would push every field one place to the right.
                ret.APISignature = data.Substring(0, 1);
                ret.APIFormat = data.Substring(1, 1);
                ret.FunctionRequestCode = data.Substring(2, 2);
                ret.RequestorReferance = data.Substring(4, 12);
                ret.ErrorIndicator = data.Substring(16, 1);
                ret.PrimaryErrorCode = data.Substring(17, 6);
                ret.SecondaryErrorCode = data.Substring(23, 3);
                ret.MerchantId = data.Substring(26, 10);
                ret.TranId = data.Substring(36, 10);
                ret.InvoiceNumber = data.Substring(46, 10);
                // Replace removes every CRLF pair in the rest, not only a trailing one. For
                // example, "4111\r\n" becomes "4111".
                ret.CardNumber = data.Substring(56).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                // Substring throws when the text is too short. For a 30-character input, the
                // fields through SecondaryErrorCode (ending at 26) are set. MerchantId needs 36
                // characters and fails, so it and every later field stay null. The warning carries
                // the exception text, the raw data, the source and the block name.
                responce.Errors.AddWarning(ex.Message, data, source, "TransactionHeader");
            }
            return ret;
        }
    }
    #endregion

    #region Standard Transaction
    /// <summary>
    /// Standard Transaction Request
    /// 001	2	YES   	01=visa 1 =
    ///                     mastercard 2 =
    ///                     Amex  3 =
    ///                     discover  4 =
    ///                     JCB 9 = unknown
    /// 002	1	YES	1 = EMV 9 pan
    /// 003	1	YES   0 = no card present 1 = card Present
    /// 004	4	YES   Expiration date (format = mmyy)
    /// 005	5	YES   Clerk/register number 1…99999(right just and zero  fill); cannot equal zero for EMV
    /// 006	6	   Transaction date (format = mmddyy)
    /// 007	6	   Transaction time (format = hhmmss)
    /// 008   1	YES	S = Sale  R = Return
    /// 009	9+5	YES   Transaction amount as $$$$$$$$$ or $$$$$$$$.$$
    /// 067	14	   Transaction amount 2nd tender only (optional) (can include decimal point)
    ///
    /// Standard Transaction Response
    /// 057	1	   E = error or O.K.	   1 = Error  
    /// 058	6	   Error or authorization code
    ///
    /// AVS request (optional)
    /// 002	1		1= get AVS
    /// 003	30		Customer’s street address
    ///
    /// AVS Response
    /// 064	1		AVS Message
    /// 065	1		Y= street matched N = street does not match
    /// 066	1		Y= Zip matched N = zip does not match
    /// 067	1		Y= Valid AVS M = retry
    /// </summary>
    internal class MdbStandardTransaction : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        /// <summary>
        /// None of these properties carry FieldLegth attributes, and this Pack never calls
        /// Validate, so nothing checks widths before packing.
        /// </summary>
        string fCardType;
        public string CardType
        {
            get { return fCardType; }
            set { fCardType = value; }
        }
        string fCardEntryMode;
        public string CardEntryMode
        {
            get { return fCardEntryMode; }
            set { fCardEntryMode = value; }
        }
        string fCardPresent;
        public string CardPresent
        {
            get { return fCardPresent; }
            set { fCardPresent = value; }
        }
        string fCardExpirationDate;
        public string CardExpirationDate
        {
            get { return fCardExpirationDate; }
            set { fCardExpirationDate = value; }
        }
        string fClerk;
        public string Clerk
        {
            get { return fClerk; }
            set { fClerk = value; }
        }
        string fTransactionDate;
        public string TransactionDate
        {
            get { return fTransactionDate; }
            set { fTransactionDate = value; }
        }
        string fTransactionTime;
        public string TransactionTime
        {
            get { return fTransactionTime; }
            set { fTransactionTime = value; }
        }
        string fSaleFlag;
        public string SaleFlag
        {
            get { return fSaleFlag; }
            set { fSaleFlag = value; }
        }
        string fPrimaryAmount;
        public string PrimaryAmount
        {
            get { return fPrimaryAmount; }
            set { fPrimaryAmount = value; }
        }
        string fSecondaryAmount;
        public string SecondaryAmount
        {
            get { return fSecondaryAmount; }
            set { fSecondaryAmount = value; }
        }
        string fResponseCode;
        public string ResponseCode
        {
            get { return fResponseCode; }
            set { fResponseCode = value; }
        }
        string fAuthorization;
        public string Authorization
        {
            get { return fAuthorization; }
            set { fAuthorization = value; }
        }
        string fAVSResult;
        public string AVSResult
        {
            get { return fAVSResult; }
            set { fAVSResult = value; }
        }
        string fAVSStreetVerified;
        public string AVSStreetVerified
        {
            get { return fAVSStreetVerified; }
            set { fAVSStreetVerified = value; }
        }
        string fAVSZipVerified;
        public string AVSZipVerified
        {
            get { return fAVSZipVerified; }
            set { fAVSZipVerified = value; }
        }
        string fValidAVS;
        public string ValidAVS
        {
            get { return fValidAVS; }
            set { fValidAVS = value; }
        }
        string fTrackInformation;
        public string TrackInformation
        {
            get { return fTrackInformation; }
            set { fTrackInformation = value; }
        }

        /// <summary>
        /// Writes FS and "001", then the fields in UnPack order. With exact widths
        /// (2+1+1+4+5+6+6+1+14+14+1+6+1+1+1+1), the fixed part is 65 characters. Track data
        /// therefore starts at offset 68 once FS is stripped.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.StdTransactionBlock);
            sbData.Append(CardType);
            sbData.Append(CardEntryMode);
            sbData.Append(CardPresent);
            sbData.Append(CardExpirationDate);
            sbData.Append(Clerk);
            sbData.Append(TransactionDate);
            sbData.Append(TransactionTime);
            sbData.Append(SaleFlag);
            sbData.Append(PrimaryAmount);
            sbData.Append(SecondaryAmount);
            sbData.Append(ResponseCode);
            sbData.Append(Authorization);
            sbData.Append(AVSResult);
            sbData.Append(AVSStreetVerified);
            sbData.Append(AVSZipVerified);
            sbData.Append(ValidAVS);
            sbData.Append(TrackInformation);
            return sbData.ToString();
        }

        /// <summary>
        /// Reads block text that starts with the three-character code, so the first field is at
        /// offset 3. At least 68 characters are needed for every fixed field to be set.
        /// </summary>
        public static MdbStandardTransaction UnPack(string data, EftResponce responce, string source)
        {
            MdbStandardTransaction ret = new MdbStandardTransaction();
            try
            {
                // Each offset is the previous offset plus the previous width. For example,
                // SaleFlag sits at 28 because TransactionTime runs from 22 for 6 characters.
                ret.CardType = data.Substring(3, 2);
                ret.CardEntryMode = data.Substring(5, 1);
                ret.CardPresent = data.Substring(6, 1);
                ret.CardExpirationDate = data.Substring(7, 4);
                ret.Clerk = data.Substring(11, 5);
                ret.TransactionDate = data.Substring(16,6);
                ret.TransactionTime = data.Substring(22,6);
                ret.SaleFlag = data.Substring(28, 1);
                // Both amounts are kept as raw 14-character text with no number parsing, so zero
                // fill or a decimal point passes through unchanged.
                ret.PrimaryAmount = data.Substring(29,14);
                ret.SecondaryAmount = data.Substring(43,14);
                ret.ResponseCode = data.Substring(57,1);
                ret.Authorization = data.Substring(58,6);
                ret.AVSResult = data.Substring(64, 1);
                ret.AVSStreetVerified = data.Substring(65, 1);
                ret.AVSZipVerified = data.Substring(66, 1);
                ret.ValidAVS = data.Substring(67, 1);
                // Track data is the variable-length tail, and every CRLF pair in it is removed.
                ret.TrackInformation = data.Substring(68).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                // As with the header, fields parsed before the failing Substring keep their
                // values, and the rest stay null.
                responce.Errors.AddWarning(ex.Message, data, source, "StandardTransaction");
            }
            return ret;
        }
    }
    #endregion

    #region Vendor Description
    /// <summary>
    /// Identifies the vendor software interacting with Shift4.
    /// 000	2	Required   Terminal ID (provided by Shift4)
    /// </summary>
    internal class MdbVendorDescription : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        string fVendor;
        public string Vendor
        {
            get { return fVendor; }
            set { fVendor = value; }
        }

        /// <summary>
        /// A single variable-length field follows the code, so any width packs.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.VendorBlock);
            sbData.Append(Vendor);
            return sbData.ToString();
        }

        public static MdbVendorDescription UnPack(string data, EftResponce responce, string source)
        {
            MdbVendorDescription ret = new MdbVendorDescription();
            try
            {
                // Text of exactly three characters gives an empty Vendor. Fewer than three makes
                // Substring throw, which adds a warning.
                ret.Vendor = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "VendorDescription");
            }
            return ret;
        }
    }
    #endregion

    #region Level2 Card DataBlock
    /// <summary>
    /// Request
    /// 001	25	Required	Customer reference
    /// 002	1	Required	Tax indicator: 0/y/Y Non-tax exempt and the tax amount.
    ///                                 1/space Not a tax Identifiable transaction and no 
    ///                                         tax amount.
    ///                                 2/n/N Tax exempt transaction.
    /// 003	14	Required   Tax amount (example: $5.00 input as 000000000500). Optional only if level 2 process is being used.                                      
    /// 004	9	   Destination Zip Code(with implied decimal)
    /// </summary>
    internal class MdbLevel2CardData : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        string fCustomerReferance;
        public string CustomerReferance
        {
            get { return fCustomerReferance; }
            set { fCustomerReferance = value; }
        }
        string fTaxIndicator;
        public string TaxIndicator
        {
            get { return fTaxIndicator; }
            set { fTaxIndicator = value; }
        }
        string fTaxAmount;
        public string TaxAmount
        {
            get { return fTaxAmount; }
            set { fTaxAmount = value; }
        }
        string fDestinationZipCode;
        public string DestinationZipCode
        {
            get { return fDestinationZipCode; }
            set { fDestinationZipCode = value; }
        }

        /// <summary>
        /// The fixed widths are 25, 1, 14 and 9 characters, so a correctly filled block is FS,
        /// "008" and 49 characters.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.Level2CardDataBlock);
            sbData.Append(CustomerReferance);
            sbData.Append(TaxIndicator);
            sbData.Append(TaxAmount);
            sbData.Append(DestinationZipCode);
            return sbData.ToString();
        }

        /// <summary>
        /// There is no variable-length tail here: fields are read from offsets 3 through 51, and
        /// any text after offset 52, a CRLF included, is ignored.
        /// </summary>
        public static MdbLevel2CardData UnPack(string data, EftResponce responce, string source)
        {
            MdbLevel2CardData ret = new MdbLevel2CardData();
            try
            {
                // The input needs at least 52 characters. Text of 43 characters sets the first
                // three fields, then fails on DestinationZipCode.
                ret.CustomerReferance = data.Substring(3,25);
                ret.TaxIndicator = data.Substring(28,1);
                ret.TaxAmount = data.Substring(29,14);
                ret.DestinationZipCode = data.Substring(43,9);
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Level2CardData");
            }
            return ret;
        }
    }
    #endregion

    #region Purchasing card data block
    /// <summary>
    /// 001	130	   Description of items to be purchased; 4 product descriptions at 32 bytes 
    ///                 each with each product separated by a ^ a total of 130 bytes
    /// </summary>
    internal class MdbPurchasingCard : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        /// <summary>
        /// Stays null until assigned. Pack reads its Length, so calling Pack before setting it
        /// throws NullReferenceException.
        /// </summary>
        string[] fProductDescription = null;
        public string[] ProductDescription
        {
            get { return fProductDescription; }
            set { fProductDescription = value; }
        }

        /// <summary>
        /// Each description is followed by PS. For ["A","B","C","D"], the result is FS, "009" and
        /// "A^B^C^D^".
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.PurchasingCardBlock);
            // Any number of entries is written, and a null entry appends nothing but still gets
            // its separator.
            for (int i = 0; i <= ProductDescription.Length - 1; i++)
            {
                sbData.Append(ProductDescription[i]);
                sbData.Append(Common.PS);
            }
            return sbData.ToString();
        }

        /// <summary>
        /// Splits the text after the code into up to four descriptions at the first three '^'
        /// characters. For "009A^B^C^D", the separators sit at 4, 6 and 8, giving "A", "B", "C" and
        /// "D".
        /// </summary>
        public static MdbPurchasingCard UnPack(string data, EftResponce responce, string source)
        {
            MdbPurchasingCard ret = new MdbPurchasingCard();
            try
            {
                // Product descriptions are split on '^' starting after the 3-character block code.
                // IndexOf returns -1 when a separator is missing, and every later position is then
                // left at -1 as well.
                int iPos1 = data.IndexOf(Common.PS, 3);
                // Searching from one past the previous separator finds the next one. Chaining on
                // -1 stops a later search from starting at offset 0.
                int iPos2 = iPos1 < 0 ? -1 : data.IndexOf(Common.PS, iPos1 + 1);
                int iPos3 = iPos2 < 0 ? -1 : data.IndexOf(Common.PS, iPos2 + 1);
                // Always four slots, whatever the input holds. A slot with no matching separator
                // stays null.
                ret.ProductDescription = new string[4];
                // A found iPos1 is at least 3, because the search starts there. A separator right
                // after the code, as in "009^B", gives an empty first description.
                if (data.Length > 4 && iPos1 > 0)
                    ret.ProductDescription[0] = data.Substring(3, iPos1 - 3);
                // With only one separator, as in "009A^B", only slot 0 is set ("A"). iPos2 is -1
                // there, so this and the later slots stay null.
                if (iPos2 > 0)
                    ret.ProductDescription[1] = data.Substring(iPos1 + 1, iPos2 - (iPos1 + 1));
                // The third description runs between the second and third separators. For
                // "009A^B^C^D", that is Substring(7, 1), which gives "C".
                if (iPos3 > 0)
                    ret.ProductDescription[2] = data.Substring(iPos2 + 1, iPos3 - (iPos2 + 1));
                // When no third separator exists iPos3 is -1, and the fourth description is left
                // unset. When the data ends on '^', Substring yields an empty string here.
                if(iPos3 > 0 && data.Length > iPos3)
                    ret.ProductDescription[3] = data.Substring(iPos3 + 1, data.Length - (iPos3 + 1)).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "PurchasingCard");
            }
            return ret;
        }
    }
    #endregion

    #region Notes
    /// <summary>
    /// 001	20+	 Notes for item being processed
    /// </summary>
    internal class MdbNotes : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        string fNotes;
        public string Notes
        {
            get { return fNotes; }
            set { fNotes = value; }
        }

        /// <summary>
        /// A single variable-length field follows the code, with no width check.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.NotesBlock);
            sbData.Append(Notes);
            return sbData.ToString();
        }

        /// <summary>
        /// Reads everything after the three-character code as the note, removing every CRLF pair.
        /// </summary>
        public static MdbNotes UnPack(string data, EftResponce responce, string source)
        {
            MdbNotes ret = new MdbNotes();
            try
            {
                // Exactly three characters give an empty note. Shorter text makes Substring throw,
                // which is reported as a warning.
                ret.Notes = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Notes");
            }
            return ret;
        }
    }
    #endregion

    #region API Description
    /// <summary>
    /// 001	32	   API Password
    /// 002	10	   API Serial Number
    /// </summary>
    internal class MdbAPIDescription : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        string fAPIPassword;
        public string APIPassword
        {
            get { return fAPIPassword; }
            set { fAPIPassword = value; }
        }
        string fAPISerialNumber;
        public string APISerialNumber
        {
            get { return fAPISerialNumber; }
            set { fAPISerialNumber = value; }
        }

        /// <summary>
        /// The layout is 32 characters of password, then 10 of serial number, with no padding. The
        /// password must already be 32 characters long for the serial to land at offset 35 when
        /// read back.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.APISerialBlock);
            sbData.Append(APIPassword);
            sbData.Append(APISerialNumber);
            return sbData.ToString();
        }

        /// <summary>
        /// The input needs at least 45 characters: the 3-character code plus 32 plus 10. Anything
        /// after offset 45 is ignored.
        /// </summary>
        public static MdbAPIDescription UnPack(string data, EftResponce responce, string source)
        {
            MdbAPIDescription ret = new MdbAPIDescription();
            try
            {
                ret.APIPassword = data.Substring(3, 32);
                ret.APISerialNumber = data.Substring(35, 10);
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "APIDescription");
            }
            return ret;
        }
    }
    #endregion

    #region CVV2
    /// <summary>
    /// Request (optional)
    /// 001	1
    ///         0 = CVV2 not provided
    ///         1 = CVV2 provided
    ///         2 = CVV2 on card illegible
    ///         9 = CVV2 not on card
    /// 002	4	   CVV2  CVC2 Value
    ///
    /// Response
    /// 001 	1  
    ///         M CVV2 CVC2 data matched
    ///         N  CVV2 CVC2 data not matched
    ///         P Issuer only,  data not processed
    ///         S Issuer received null data
    ///         U Issuer data not certified
    /// 002		1
    ///         For trouble shooting only Y Z E or blank
    /// </summary>
    internal class MdbCVV2 : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        string fCvv2Indicator;
        public string Cvv2Indicator
        {
            get { return fCvv2Indicator; }
            set { fCvv2Indicator = value; }
        }
        string fCvv2Code;
        public string Cvv2Code
        {
            get { return fCvv2Code; }
            set { fCvv2Code = value; }
        }
        string fCvv2Result;
        public string Cvv2Result
        {
            get { return fCvv2Result; }
            set { fCvv2Result = value; }
        }
        string fCvv2Valid;
        public string Cvv2Valid
        {
            get { return fCvv2Valid; }
            set { fCvv2Valid = value; }
        }

        /// <summary>
        /// All four fields are appended in order, with no padding. A request-side value left null
        /// adds nothing, so Cvv2Code must be four characters for the later fields to line up.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.CVV2Block);
            sbData.Append(Cvv2Indicator);
            sbData.Append(Cvv2Code);
            sbData.Append(Cvv2Result);
            sbData.Append(Cvv2Valid);
            return sbData.ToString();
        }

        /// <summary>
        /// Reads four fixed fields from offsets 3, 4, 8 and 9, so at least 10 characters are
        /// needed. Nothing past offset 10 is read.
        /// </summary>
        public static MdbCVV2 UnPack(string data, EftResponce responce, string source)
        {
            MdbCVV2 ret = new MdbCVV2();
            try
            {
                ret.Cvv2Indicator = data.Substring(3,1);
                // Always cut as four characters. A three-digit value therefore has to arrive
                // padded to four, or its last digit would be read as Cvv2Result.
                ret.Cvv2Code =  data.Substring(4,4);
                ret.Cvv2Result = data.Substring(8,1);
                ret.Cvv2Valid = data.Substring(9,1);
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "CVV2");
            }
            return ret;
        }
    }
    #endregion

    #region Terminal
    /// <summary>
    /// Request (mandatory)
    /// 001	20	Terminal Id
    /// </summary>
    internal class MdbTerminal : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }

        string fTerminalId;
        public string TerminalId
        {
            get { return fTerminalId; }
            set { fTerminalId = value; }
        }

        /// <summary>
        /// A single variable-length field follows the code, with no width check.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.TerminalId);
            sbData.Append(TerminalId);
            return sbData.ToString();
        }

        public static MdbTerminal UnPack(string data, EftResponce responce, string source)
        {
            MdbTerminal ret = new MdbTerminal();
            try
            {
                // Everything after the code is the terminal id, with every CRLF pair removed.
                // Fewer than three characters makes Substring throw and adds a warning.
                ret.TerminalId = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Terminal");
            }
            return ret;
        }

    }
    #endregion

    #region API Options
    /// <summary>
    /// 001 15+   API Options;
    ///             ALLDATA  = Return all available SHIFT4™ data fields
    ///             ALLOWPARTIALAUTH = Allow a partial authorization transaction to be approved
    ///             IYC = IYC processing
    ///             Set to the following options for passing additional data related to the 
    ///             IYC transactions
    ///                 a. IYCRECHARGE = Pass to increase the $ amount ON ACTIVE
    ///                     GIFTCARDS
    ///                 b. IYCACTIVEONLY =  Pass to activate a valid giftcard
    ///                 c. IYCDEACTIVEONLY = Pass to de-activate a valid giftcard
    ///RETURNSIGNATURE = Return transaction signature
    /// </summary>
    internal class MdbAPIOptions : MessageDataBlock
    {
        bool fIsPack = false;
        public bool IsPack
        {
            get { return fIsPack; }
            set { fIsPack = value; }
        }
        string fAPIOptions;
        public string APIOptions
        {
            get { return fAPIOptions; }
            set { fAPIOptions = value; }
        }

        /// <summary>
        /// The options text is written exactly as given after the code, so any tags it holds must
        /// already be joined in whatever form the caller uses.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append(Common.FS);
            sbData.Append(Common.APIOptionsBlock);
            sbData.Append(APIOptions);
            return sbData.ToString();
        }

        /// <summary>
        /// Takes everything after the three-character code as one options string; the tags in it
        /// are not split apart.
        /// </summary>
        public static MdbAPIOptions UnPack(string data, EftResponce responce, string source)
        {
            MdbAPIOptions ret = new MdbAPIOptions();
            try
            {
                // Every CRLF pair is removed, and text of exactly three characters gives an empty
                // options string.
                ret.APIOptions = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "APIOptions");
            }
            return ret;
        }
    }
    #endregion
}
