/*
 * Holds the outcome of an EFT operation as settable properties: status codes, card and
 * authorization identifiers, amounts, receipt text and tokens, plus an error list.
 */
namespace CYVANO.Eft.Contracts
{
    public class EftResponce
    {
        /// <summary>
        /// Created with the object and exposed without a setter, so Errors is never null and
        /// callers add to this one list rather than replace it.
        /// </summary>
        private EftErrorList _errors = new EftErrorList();

        public EftOperationStatus Status { get; set; }
        public EftTransactionStatus TransStatus { get; set; }
        public EftCvvResultCode CvvResult { get; set; }
        public EftAvsResultCode AvsResult { get; set; }
        public EftAvsDetailCode AvsDetail { get; set; }
        public string TransactionId { get; set; }
        public string AuthTransId { get; set; }
        public string AuthOrderId { get; set; }
        public string ApprovalCode { get; set; }
        /// <summary>
        /// Amount properties are decimals that read zero until set, and strings read null, so a
        /// zero amount and an unset one look the same.
        /// </summary>
        public decimal ApprovedAmount { get; set; }
        public decimal ApprovedTipAmount { get; set; }
        public string SignatureData { get; set; }
        public string ReceiptText { get; set; }
        public string SecureCardData { get; set; }
        public string SecureDataExpiry { get; set; }
        public string CardType { get; set; }
        public string CardReference { get; set; }
        public string ExtendedCode { get; set; }
        public string ExtendedInfo { get; set; }
        public EftErrorList Errors
        {
            get { return _errors; }
        }

        public decimal GratuityAmount { get; set; }

        public decimal CashBackAmount { get; set; }

        public bool EmvRequireSignature { get; set; }
        public decimal CardBalance { get; set; }

        /// <summary>
        /// Raw XML kept as a string, which EftCommon.LoadXml and its node helpers can parse and
        /// query.
        /// </summary>
        public string ProviderDataXml { get; set; }

        public string SequenceNo { get; set; }

        public string EntryType { get; set; }

        public string AccessToken { get; set; }

        public string MetaToken { get; set; }

        public string MerchantCopy { get; set; }

        public string CustomerCopy { get; set; }
        public string CardExpiry { get; set; }
        public decimal POSDiscount { get; set; }
        public bool PrintReceipt { get; set; }
    }
}
