/*
 * Defines the enums used across the add-in's request model, the IRequest contract and Transaction,
 * the root object that gathers every part of one request. Transaction's constructor creates an
 * empty Account, Amount, AVS, PIN, Items, TranInfo, DemographicInfo, POS2Info and BatchInfo, so a
 * new request can be filled in field by field and passed to posDecoder for XML. Enum fields left
 * unset read as their first member, which matters because several of those first members are real
 * choices such as Sale or VISA.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace CYVANO.Heartland.AddIn
{
    /// <summary>
    /// Members number from 0 in order, so inserting one mid-list shifts every later value and
    /// changes any value kept as an int.
    /// </summary>
    public enum TransactionTypes
    {
         Credit,
         Debit,
         EBT,
         PrePaid,
         Loyalty,
         CheckAuth,
         ECheck,
         Unknown,
         CardLookup,
         StoreAccount,
         TokenisationRequest
    }

    public enum CardTypes
    {
         VISA,
         MC,
         AMEX,
         DCLB,
         DCVR,
         JCB,
         OTHER, //this is invalid - use normal type
         DEBIT, //this  is invalid - use debit type
         Foodstamp, //this is invalid - use normal type - use with food stamp tran codes only
         Cash,
         LOYALTY,
         PERSONALCHECK,
         UNKNOWN
     }


    public enum EntryType
    {
        None,
        Swipe,
        Manual,
        Both,
        Chip,
        Contactless,
        ChipFallBackSwipe,
        /// <summary>
        /// Keyed is an alias with Manual's value 2, not a new entry type.
        /// </summary>
        Keyed = Manual
    }

    public enum CvvEntryType
    {
         None,
         Swipe
    }

    public enum AmtType
    {
        Credit,
        Debit
    }

    public enum TransactionCodes
    {
         Sale,
         Return,
         VoidSale,
         VoidSaleByRecordNo,
         VoidReturn,
         VoidReturnByRecordNo,
         AuthOnly,
         PreAuth,
         VoiceAuth,
         PreAuthCapture,
         Adjust,
         AdjustByRecordNo,
         Balance,
         Voucher,
         VoucherReturn,
         FSASale,
         ReverseFSASale,
         Issue,
         VoidIssue,
         Reload,
         VoidReload,
         NonNSFSale,
         CashOut,
         Add,
         Substract,
         VoidAdd,
         VoidSubstract,
         BatchSummary,
         ItemDetail,
         BatchClear,
         BatchClose,
         Unknown,
         SaleByRecordNo,
         ReturnByRecordNo,
         PreAuthByRecordNo,
         PreAuthCaptureByRecordNo,
         AccountPayment,
         Force,
         Debit,
         DebitBalance,
         /// <summary>
         /// These aliases reuse earlier values: Void and VoidSale are both 2, Credit and Return 1,
         /// GiftBalance and Balance 12, GiftAddValue and Reload 19, PreAuthComplete and
         /// PreAuthCapture 9, ReturnById and ReturnByRecordNo 33. A switch can't list both names of
         /// a pair, and which name ToString gives for a shared value shouldn't be relied on.
         /// </summary>
         Void = VoidSale,
         Credit = Return,
         GiftBalance = Balance,
         GiftAddValue = Reload,
         PreAuthComplete = PreAuthCapture,
         ReturnById = ReturnByRecordNo

    }
    //supported sale freqeucies for multi-tenders
    public enum  Frequency
    {
         /// <summary>
         /// The only member, value 0; Transaction.Frequency is a string and doesn't use this enum.
         /// </summary>
         OneTime
    }


    public enum TransactionStatus
    {
         /// <summary>
         /// NA is 0, so a new Transaction's status reads NA until a response sets it.
         /// </summary>
         NA,
         Approved,
         Declined,
         Error
    }

    public enum CustomerOption
    {
         Token,
         Signature,
         DeleteToken
    }
    public enum OfflineRMSType
    {
        Default,
        AccountPay
    }
    public interface IRequest
    {
        //--  connection fields  --

        //ip address of device
        string IpAddress { get; set; }

        string IpPort { get; set; }

        string MerchantID { get; set; }


        string ProcessorReturnCode { get; set; }


        string TerminalID { get; set; }


        /// <summary>
        /// TerminalNumber is an int and starts at 0, while TerminalID beside it is a string.
        /// </summary>
        int TerminalNumber { get; set; }


        string OperatorID { get; set; }

        TransactionTypes TranType { get; set; }


        string Duplicate { get; set; }


        CardTypes CardType { get; set; }


        //Transaction code
        TransactionCodes TranCode { get; set; }


        //Invoice number
        string InvoiceNo { get; set; }


        //Reference number
        string RefNo { get; set; }


        //Flag to enable or disable PartialAuth "Y/N"
        string PartialAuth { get; set; }

        //Credit/Debit Card Account Information(Account Object)
        Account Account { get; set; }

        //Amount Information(Amount Object)
        Amount Amount { get; set; }

        //Address Verification Service String
        AVS AVS { get; set; }

        //Pin Block Information
        PIN PIN { get; set; }

        //Card Verification value as printed onthe back of the card
        string CVVData { get; set; }

        //Batch Information
        BatchInfo BatchInfo { get; set; }

        //Terminal Name(device)
        string TerminalName { get; set; }


        //Shift Identifier
        string ShiftID { get; set; }


        //Store signature to be printed on receipt
        string Signature { get; set; }


        //Item info eg. description, price etc
        Items Items { get; set; }


        //Transaction information(TranInfo Object)
        TranInfo TranInfo { get; set; }

        //Cardholder Information(DemographicInfo Object)
        DemographicInfo DemographicInfo { get; set; }

        //RMS/POS2 specific info(POS2009 Object)
        POS2Info POS2Info { get; set; }

        //used to output response from service
        TransactionStatus TransactionStatus { get; set; }

        string TransactionID { get; set; }

        string CashierName { get; set; }

 
    }

    public enum TipStep
    {
        Authorize,
        Finalize,
        PrvHoldAuthorize,
        PrvHoldFinalize,
        DeAuthorize,
        /// <summary>
        /// DeAuthLookup and DeAuth are aliases of DeAuthorize, all value 4.
        /// </summary>
        DeAuthLookup = DeAuthorize,
        DeAuth = DeAuthorize
    }



    /// <summary>
    /// Implements IRequest and adds Name, LaneID, Memo, RecordNo and Frequency, which are reachable
    /// only through a Transaction reference.
    /// </summary>
    public class Transaction:IRequest
    {

        #region IRequest Members


        public string IpAddress { get; set; }

        public string IpPort { get; set; }

        public string MerchantID { get; set; }

        public string Name { get; set; }

        public string ProcessorReturnCode { get; set; }

        public string LaneID { get; set; }

        public string OperatorID { get; set; }

        public TransactionTypes TranType { get; set; }
        
        public string Duplicate { get; set; }

        /// <summary>
        /// Starts at VISA, the first CardTypes member, unless set.
        /// </summary>
        public CardTypes CardType { get; set; }


        /// <summary>
        /// An unset TranCode reads as Sale, value 0, so forgetting to set it still yields a sale
        /// code.
        /// </summary>
        public TransactionCodes TranCode { get; set; }

        public string InvoiceNo { get; set; }


        public string RefNo { get; set; }

        public string PartialAuth { get; set; }

        public string Memo { get; set; }

        public string RecordNo { get; set; }

        public string Frequency { get; set; }


        public Account Account { get; set; }



        public Amount Amount { get; set; }


        public AVS AVS { get; set; }


        public PIN PIN { get; set; }


        public string CVVData { get; set; }


        public BatchInfo BatchInfo { get; set; }

        public string TerminalName { get; set; }

        public string ShiftID { get; set; }


 
        public string Signature { get; set; }


        public Items Items { get; set; }

 
        public TranInfo TranInfo { get; set; }



        public DemographicInfo DemographicInfo { get; set; }

 
        public POS2Info POS2Info { get; set; }

        public TransactionStatus TransactionStatus { get; set; }

        public string TerminalID { get; set; }

        public int TerminalNumber { get; set; }

        public string TransactionID { get; set; }

        public string CashierName { get; set; }

        #endregion

        /// <summary>
        /// When XmlSerializer reads a Transaction it runs this constructor first, so any child
        /// element absent from the XML stays as the empty object created here rather than null.
        /// </summary>
        public Transaction()
        {
            
            Account = new Account();
            Amount = new Amount();
            AVS = new AVS();
            PIN = new PIN();
            Items = new Items();
            TranInfo = new TranInfo();
            DemographicInfo = new DemographicInfo();
            POS2Info = new POS2Info();
            BatchInfo = new BatchInfo();
        }
    }
}
