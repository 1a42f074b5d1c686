/*
 * Holds the inputs of one EFT operation as settable properties: operation and source, card and
 * track data, security settings, reference identifiers, staff and terminal, and money amounts.
 * Apart from the constructor it has no logic or validation, so any unset property keeps its type
 * default: null strings, zero decimals, false flags and zero-valued enums.
 */
namespace CYVANO.Eft.Contracts
{
    public class EftRequest
    {
        public EftRequest()
        {
            // Gives ProductDescription a fresh list so callers can use it at once without a null
            // check, though the public setter can still replace it with null.
            this.ProductDescription = new EftProductList();
        }

        public EftOperationType Operation { get; set; }
        public EftRequestSource Source { get; set; }
        public EftAvsResultCheck AvsResultCheck { get; set; }
        public EftAvsDetailCheck AvsDetailCheck { get; set; }
        public EftGatewayControl DeviceMode { get; set; }
        public EftCardType CardType { get; set; }
        public EftCardEntryMode CardEntryType { get; set; }
        public string CardTypeId { get; set; }
        public string CardNumber { get; set; }
        public string ExpiryDate { get; set; }
        public string SecurityCode { get; set; }
        public string CardHolderName { get; set; }
        public string Address { get; set; }
        public string ZipCode { get; set; }
        public EftTrackType TrackType { get; set; }
        public string TrackInfo { get; set; }
        public EftSecurityMode SecurityMode { get; set; }
        public bool IsGlobalToken { get; set; }
        public string P2PEBlock { get; set; }
        public string VoiceAuthCode { get; set; }
        public string SecureCardData { get; set; }
        public string TransactionId { get; set; }
        public string AuthTransId { get; set; }
        public string AuthOrderId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        /// <summary>
        /// Decimal keeps cent values exact, and nothing here rejects negative amounts.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal TaxAmount { get; set; }
        public EftProductList ProductDescription { get; set; }
        public decimal CashBackAmount { get; set; }
        public string ProviderDataXml { get; set; }
        public decimal GratuityAmount { get; set; }
        public string SequenceNo { get; set; }
        public bool IsLoginPinPad { get; set; }
    }
}
