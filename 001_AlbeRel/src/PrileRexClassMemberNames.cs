/*
 * Gives the tender object's member names as compile-time string constants, so code that reaches
 * those members by name shares one spelling instead of repeating literals. Only the nested Tender
 * class carries values; the outer class just groups them. The values are matched as text, so a
 * changed or misspelled value fails only when a lookup by that string runs, not at build time.
 */
namespace AlbeRel
{
    /// <summary>
    /// Host member names read from the tender COM object; each value is the member's own name.
    /// </summary>
    public static class PrileRexClassMemberNames
    {
        /// <summary>
        /// Constants are kept in alphabetical order of their names. A new member name goes in its
        /// sorted place, and its value must equal its name exactly, including case, as every
        /// existing entry does.
        /// </summary>
        public static class Tender
        {
            /// <summary>
            /// Being const, each value is copied at build time into every assembly that references
            /// it. Changing a value here reaches a caller only after that caller is rebuilt.
            /// </summary>
            public const string AccountExpiration = "AccountExpiration";
            public const string AccountHolder = "AccountHolder";
            public const string AccountNumber = "AccountNumber";
            public const string AccountNumberMasked = "AccountNumberMasked";
            public const string ActualItemID = "ActualItemID";
            public const string AdditionalSecurityInfo = "AdditionalSecurityInfo";
            public const string AddressVerificationData = "AddressVerificationData";
            /// <summary>
            /// The In, InLocal and InLocalRounding names, and the matching Out ones, are separate
            /// members. Pick the exact name, since nothing here maps one onto another.
            /// </summary>
            public const string AmountIn = "AmountIn";
            public const string AmountInLocal = "AmountInLocal";
            public const string AmountInLocalRounding = "AmountInLocalRounding";
            public const string AmountOut = "AmountOut";
            public const string AmountOutLocal = "AmountOutLocal";
            public const string AmountOutLocalRounding = "AmountOutLocalRounding";
            public const string ApprovalCode = "ApprovalCode";
            public const string AssociatedItemID = "AssociatedItemID";
            public const string BalanceAmount = "BalanceAmount";
            public const string BirthDate = "BirthDate";
            public const string ByPassVoucherValidation = "ByPassVoucherValidation";
            public const string CashBackAmount = "CashBackAmount";
            public const string CashBackSurcharge = "CashBackSurcharge";
            public const string CreateAtLocal = "CreateAtLocal";
            public const string CreateNew = "CreateNew";
            public const string CreateRefundEntry = "CreateRefundEntry";
            public const string DebitAllSurcharges = "DebitAllSurcharges";
            public const string DebitAmountIn = "DebitAmountIn";
            public const string DebitSurcharge = "DebitSurcharge";
            public const string DebitTotalTendered = "DebitTotalTendered";
            public const string Descriptor = "Descriptor";
            public const string Display = "Display";
            public const string DriversLicense = "DriversLicense";
            public const string DynamicsOnlineAuthorizationID = "DynamicsOnlineAuthorizationID";
            public const string EDCProcessed = "EDCProcessed";
            public const string EncryptedPIN = "EncryptedPIN";
            public const string Entered = "Entered";
            public const string ExpirationDate = "ExpirationDate";
            public const string HasVoucherExpirationDate = "HasVoucherExpirationDate";
            public const string IsAlreadyVerified = "IsAlreadyVerified";
            public const string IsGlobalVoucher = "IsGlobalVoucher";
            public const string Key = "Key";
            public const string MICRRawData = "MICRRawData";
            public const string RefundVoucherNumber = "RefundVoucherNumber";
            /// <summary>
            /// The Require names run from RequireAmountValidation to RequireVoucherValidation and
            /// differ only by their suffix. A slip between two of them still compiles and names
            /// another existing member.
            /// </summary>
            public const string RequireAmountValidation = "RequireAmountValidation";
            public const string RequireCheckInfo = "RequireCheckInfo";
            public const string RequireCheckPositiveNegativeValidation = "RequireCheckPositiveNegativeValidation";
            public const string RequireCreditCardInfo = "RequireCreditCardInfo";
            public const string RequireDebitCardInfo = "RequireDebitCardInfo";
            public const string RequireEDCValidation = "RequireEDCValidation";
            public const string RequireEFTInterfaceValidation = "RequireEFTInterfaceValidation";
            public const string RequirePrinterValidation = "RequirePrinterValidation";
            public const string RequireSignatureValidation = "RequireSignatureValidation";
            public const string RequireVoucherValidation = "RequireVoucherValidation";
            public const string ResponseID = "ResponseID";
            public const string SerialNumber = "SerialNumber";
            public const string Signature = "Signature";
            public const string StateCode = "StateCode";
            public const string Swiped = "Swiped";
            public const string TenderItemLookupCode = "TenderItemLookupCode";
            public const string Track1 = "Track1";
            public const string Track2 = "Track2";
            public const string TransitNumber = "TransitNumber";
            public const string VisaNetAuthorizationID = "VisaNetAuthorizationID";
            /// <summary>
            /// Voucher names such as ByPassVoucherValidation and HasVoucherExpirationDate are
            /// spread through the list by alphabetical order rather than kept together, so search
            /// by text to find all of them.
            /// </summary>
            public const string VoucherNumber = "VoucherNumber";
            public const string VoucherOnlineID = "VoucherOnlineID";
            public const string VoucherPreviousBalance = "VoucherPreviousBalance";
            public const string VoucherPreviousBalanceLocal = "VoucherPreviousBalanceLocal";
        }
    }
}
