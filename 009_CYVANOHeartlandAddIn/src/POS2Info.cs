/*
 * Carries register-side details for a request: store, cashier, register and batch IDs, tender
 * text, token use, tip sequence, refund and void data and several flags. It uses AmtType,
 * EntryType and OfflineRMSType from Request.cs, and Transaction creates one in its constructor.
 */
namespace CYVANO.Heartland.AddIn
{
    public interface IPOS2Info
    {
        string TenderDesc { get; set; }
        AmtType AmountType { get; set; }
        string CardHolderName { get; set; }
        int TransactionNumber { get; set; }
        bool IsVoided { get; set; }
        bool ReqSign { get; set; }
        bool IsOffline { get; set; }
        string TokenType { get; set; }
        int CustomerID { get; set; }
        bool IsTokenUsed { get; set; }
        int StoreID { get; set; }
        int CashierID { get; set; }
        int RegisterID { get; set; }
        int BatchNumber { get; set; }        
        EntryType CardEntryType { get; set; }        
        int TipSequenceNo { get; set; }         
        bool IsEBTFail { get; set; }         
        int RecallType { get; set; }         
        string TenderDescription { get; set; }         
        int TokenID { get; set; }         
        OfflineRMSType OfflineRMSType { get; set; }        
        bool IsPreAuthCapture { get; set; }         
        bool IsDisplayThankYou { get; set; }         
        string ItemString { get; set; } 
        string CardNoData { get; set; }        
        string AuthOrdId { get; set; }        
        int? LocationID { get; set; }        
        string Errormessage { get; set; }        
        int RefundFlag { get; set; }        
        string VoidReason{ get; set; }         
        bool IsDetachedRefund { get; set; }        
        int MultiTendered { get; set; }
    }

    /// <summary>
    /// With no constructor written, the implicit parameterless one serves XmlSerializer, and a new
    /// instance has every int at 0, every bool false, every string null and each enum at its first
    /// member.
    /// </summary>
    public class POS2Info:IPOS2Info
    {
        public string TenderDesc { get; set; }
        /// <summary>
        /// Reads AmtType.Credit when never set, since Credit is the first member.
        /// </summary>
        public AmtType AmountType { get; set; }
        public string CardHolderName { get; set; }
        public int TransactionNumber { get; set; }
        public bool IsVoided { get; set; }
        public bool ReqSign { get; set; }
        public bool IsOffline { get; set; }
        public string TokenType { get; set; }
        public int CustomerID { get; set; }
        public bool IsTokenUsed { get; set; }
        public int StoreID { get; set; }
        public int CashierID { get; set; }
        public int RegisterID { get; set; }
        public int BatchNumber { get; set; }
        /// <summary>
        /// Starts at EntryType.None; Keyed is the same value as Manual, so the two compare equal.
        /// </summary>
        public EntryType CardEntryType { get; set; }
        public int TipSequenceNo { get; set; }
        public bool IsEBTFail { get; set; }
        public int RecallType { get; set; }
        /// <summary>
        /// Separate from TenderDesc; setting one leaves the other unchanged.
        /// </summary>
        public string TenderDescription { get; set; }
        public int TokenID { get; set; }
        public OfflineRMSType OfflineRMSType { get; set; }
        public bool IsPreAuthCapture { get; set; }
        public bool IsDisplayThankYou { get; set; }
        public string ItemString { get; set; }
        public string CardNoData { get; set; }
        public string AuthOrdId { get; set; }
        /// <summary>
        /// The only nullable number in this class, so only here can null mark a missing value while
        /// the other IDs can only show 0.
        /// </summary>
        public int? LocationID { get; set; }
        public string Errormessage { get; set; }
        public int RefundFlag { get; set; }
        public string VoidReason { get; set; }
        public bool IsDetachedRefund { get; set; }
        public int MultiTendered { get; set; }
    }
}
