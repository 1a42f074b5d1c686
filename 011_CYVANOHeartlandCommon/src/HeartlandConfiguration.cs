using System;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Receipt printing behaviour; the numeric values are fixed and may be stored, so keep them as
    /// they are.
    /// </summary>
    public enum HeartlandReceiptEnum
    {
        /// <summary>
        /// Do not print
        /// </summary>
        DoNotPrint = 0,
        /// <summary>
        /// Automatically print without asking
        /// </summary>
        AutomaticallyPrint = 1,
        /// <summary>
        /// Ask before print
        /// </summary>
        AfterAskingPrint = 2,
        PrintReceipt = DoNotPrint,
        Automatic = AutomaticallyPrint,
        PromptForReceipt = AfterAskingPrint,
        Ask = AfterAskingPrint,
    }

    /// <summary>
    /// Defines Behavior of a device
    /// </summary>
    public enum enumHeartlandDevice : short
    {
        /// <summary>
        /// Enabled device for Heartland EMV
        /// </summary>
        Enabled = 0,
        /// <summary>
        /// Disabled device for Heartland EMV
        /// </summary>
        Disabled = 1,
        OFFLINE = Disabled,
        NotUsed = Disabled
    }

    /// <summary>
    /// Tender Type defines if tender type is credit, debit or ebt.
    /// </summary>
    public enum TenderCardType : short
    {
        /// <summary>
        /// The values are explicit and not consecutive, with no 5 or 7, so they must be kept as
        /// they are.
        /// </summary>
        None = 0,
        /// <summary>
        /// Credit cards::1
        /// </summary>
        Credit = 1,
        /// <summary>
        /// Debit cards::2
        /// </summary>
        Debit = 2,
        /// <summary>
        /// Credit Debit cards::3
        /// </summary>
        CreditDebit = 3,
        /// <summary>
        /// Prepaid Gift cards::4
        /// </summary>
        PrepaidOrGift = 4,
        /// <summary>
        /// EBT cards::6
        /// </summary>
        EBTCashBenefit = 6,
        /// <summary>
        /// Check::8
        /// </summary>
        Check = 8,
        CreditVisa = Credit,
        CreditMaster = Credit,
        CreditAmex = CreditDebit,
        CreditFleet = CreditDebit,
        Other = None
    }
}
