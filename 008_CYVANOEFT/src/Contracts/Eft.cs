namespace CYVANO.Eft.Contracts {
    public enum EftAvsDetailCheck {
        None,
        Accept,
        AccountHolderName,
        BillingAddress,
        BillingPostalCode
    }
    public enum EftAvsDetailCode {
        None,
        AccountHolderName,
        BillingAddress,
        BillingPostalCode,
        BillingAndPostalCode,
        ZipMatches,
        AddressAndZipMatch
    }
    public enum EftAvsResultCheck {
        None,
        /// <summary>
        /// Always is pinned to 2 and no member has 1, so a stored or mapped 1 matches no named
        /// value.
        /// </summary>
        Always = 2
    }
    public enum EftAvsResultCode {
        None,
        Returned,
        NotReturned,
        VerificationNotSupported,
        SystemUnavailable,
        Match,
        NotMatch,
        IncompleteFormat,
        InformationUnavailable,
        NoDataFromIssuer,
        Unknown,
        StreetAndZipMatch,
        ZipMatch
    }
    public enum EftCardEntryMode {
        System,
        Manual,
        MagneticStripe
    }
    public enum EftCardType {
        CreditCard,
        DebitCard,
        Interac,
        Unknown,
        GiftCard
    }
    public enum EftCvvResultCheck {
        None,
        AllowBlank,
        Always
    }
    public enum EftCvvResultCode {
        /// <summary>
        /// Success is the zero value, so an unset or default EftCvvResultCode reads as Success, not
        /// None.
        /// </summary>
        Success,
        Failure,
        IssuerNotRegistered,
        NotProcessed,
        Unknown,
        None,
        Match
    }
    /// <summary>
    /// To specify the severity of an error message.
    /// </summary>
    public enum EftErrorSeverity {
        /// <summary>
        /// Informational message.
        /// </summary>
        Info,
        /// <summary>
        /// Warning message.
        /// </summary>
        Warning,
        /// <summary>
        /// Error message.
        /// </summary>
        Error,
        /// <summary>
        /// Critical (blocking) message.
        /// </summary>
        Critical
    }
    public enum EftGatewayControl {
        None,
        /// <summary>
        /// MSRPinpad is 1 and Application is 5; the values in between have no names, so keep these
        /// numbers fixed.
        /// </summary>
        MSRPinpad = 1,
        DataCaptureMsr = 2,
        Network = 3,
        Application = 5
    }
    public enum EftOperationStatus {
        NA,
        Approved,
        Declined,
        Error
    }
    public enum EftOperationType {
        None,
        Authorize,
        Sale,
        /// <summary>
        /// Refund jumps to 4, leaving 3 unused. Void, GetToken, OfflineAuth and OfflineSale then
        /// take 5 to 8 in order.
        /// </summary>
        Refund = 4,
        Void,
        GetToken,
        OfflineAuth,
        OfflineSale,
        /// <summary>
        /// Activate is pinned to 10, which leaves 9 unused. Adding a member above this point shifts
        /// every later implicit value.
        /// </summary>
        Activate = 10,
        DeActivate,
        BalanceEnquiry,
        MailOrder,
        TelePhoneOrder,
        AccOnFile,
        /// <summary>
        /// ReActivate is pinned to 17, leaving 16 unused after AccOnFile at 15.
        /// </summary>
        ReActivate = 17,
        Recharge,
        BatchClear,
        BatchClose,
        BatchSummary,
        /// <summary>
        /// GetSignature is pinned to 23 and skips 22, which follows BatchSummary at 21.
        /// </summary>
        GetSignature = 23
    }
    /// <summary>
    /// Eft service Type/ provider
    /// </summary>
    public enum EftProcessorType {
        None,
        /// <summary>
        /// Shift4 = 1 is the same as the implicit value. The members after it are numbered by
        /// position, so reordering them changes their values.
        /// </summary>
        Shift4 = 1,
        VeriFone,
        PceftPos,
        Mercury,
        Tyro,
        Banctek,
        Synergy,
        AusSecurePay,
        Mexico,
        WorldPay,
        Cayan,
        TranServices,
        Heartland
    }
    public enum EftProtocol {
        Http,
        Https
    }
    /// <summary>
    /// Eft refund status
    /// </summary>
    public enum EftRefundStatus {
        None,
        Void,
        Refund
    }
    /// <summary>
    /// To specifiy the source of a request (eft, giftcard, cash etc.)
    /// </summary>
    public enum EftRequestSource {
        Eft,
        GiftCard,
        EBTCash,
        EBTfoodStamp,
        Check,
        Loyalty,
        FSA,
        LineDisplay,
        Manual
    }
    public enum EftSecurityMode {
        None,
        Token,
        P2PE,
        Refund
    }
    public enum EftTrackType {
        Track1Only,
        Track2Only,
        BothTrack
    }
    /// <summary>
    /// To identify live transaction or test transaction.
    /// </summary>
    public enum EftTransactionMode {
        /// <summary>
        /// Test Transaction.
        /// </summary>
        Test,
        /// <summary>
        /// Live Transaction.
        /// </summary>
        Live
    }
    /// <summary>
    /// Transaction status.
    /// </summary>
    public enum EftTransactionStatus {
        /// <summary>
        /// No processing.
        /// </summary>
        UnProcessed,
        /// <summary>
        /// Processing succeeded.
        /// </summary>
        Success,
        /// <summary>
        /// Processing failed.
        /// </summary>
        Failure,
        QueuedForBatch,
        InProgress,
        /// <summary>
        /// None is 5 here, not 0. A default EftTransactionStatus is UnProcessed.
        /// </summary>
        None,
        Referral,
        PartialAuthorization,
        ImmediateCaptureRequired,
        ImmediateCaptureFailed,
        MACReturned,
        Declined
    }
}
