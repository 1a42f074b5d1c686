/*
 * Holds the fixed command numbers the POS host and this module use to agree on what each call asks
 * for. Values are grouped by area in blocks of ten, with gaps left inside the blocks. A command is
 * identified only by its value, so no two constants may share one. Changing a value changes which
 * command an existing caller reaches.
 */
namespace CYVANO.RMS.Heartland.Forms
{
    /// <summary>
    /// Command numbers the POS host passes to raoHeartlandPOS2 (Execute, GetData, ExecuteReceipt) through the
    /// gateway. Numbers stay below 1000 so that a host that addresses the gateway with module 0 and
    /// ObjectNumber-coded commands reaches the same command. The two custom POS buttons (ModuleContext.DefinedButtons)
    /// come in with their button ids as the command.
    /// </summary>
    public static class Constants
    {
        // GetData
        public const int PROGRAMTITLE = 1;
        /// <summary>
        /// The GetData block uses only 1 and 2, leaving 3 to 9 free.
        /// </summary>
        public const int WELCOMEMESSAGE = 2;

        // card transactions
        public const int PROCESSTRANSACTION = 10;
        /// <summary>
        /// The card block runs without a gap from 10 to 23, so 24 to 29 are free for a new card
        /// command without touching the tender block at 30.
        /// </summary>
        public const int PROCESSINITTRANSACTION = 11;
        public const int PROCESSINITTENDEREND = 12;
        public const int PROCESSCANCELTRANSACTION = 13;
        public const int ISCANCELPREVIOUSTRANSACTIONS = 14;
        public const int IsPreviousTransactionExistsToCancel = 15;
        public const int GetIsCardApproved = 16;
        public const int ProcessReceipt = 17;
        public const int GETREFUNDEDDATA = 18;
        public const int GETTRANSACTIONAMOUNT = 19;
        public const int UpdateTransactionNumber = 20;
        public const int AssignAccHistID = 21;
        public const int GETPREVACCHISTID = 22;
        public const int WriteLogFromHook = 23;

        // tenders and register
        public const int IS_HEARTLAND_TENDERID = 30;
        /// <summary>
        /// Tender and register commands fill 30 to 47 with no gap; 48 and 49 stay free.
        /// </summary>
        public const int IsHeartlandTenderType = 31;
        public const int ISREGISTERVALID = 32;
        public const int GETCASHTENDERID = 33;
        public const int GetCashTenderLine = 34;
        public const int GetRegisterName = 35;
        public const int AssignMultipleTenders = 36;
        public const int GetCanTeners = 37;
        public const int GetTenderIDbyDescription = 38;
        public const int POPulateCategory = 39;
        public const int GetTenderID = 40;
        public const int GetTenderID2 = 41;
        public const int GetGiftItemID = 42;
        public const int DeleteCardType = 43;
        public const int IsCashBackSupported = 44;
        public const int AskForCashBackAmount = 45;
        public const int IsApprovedAmtValidwithTenderAmt = 46;
        public const int DisplayWindow = 47;

        // offline database and server
        public const int ISOFFLINEDATABASECORRECT = 50;
        /// <summary>
        /// The offline block takes 50 to 56, leaving 57 to 59 free.
        /// </summary>
        public const int SYNCTABLESFROMONLINETOOFFLINE = 51;
        public const int SYNCTABLESFROMOFFLINETOONLINE = 52;
        public const int CheckIfRMSHeartlandOfflineSame = 53;
        public const int CheckIfRMSHeartlandSameDatabase = 54;
        public const int BuildHeartlandServer = 55;
        public const int CONNECTHEARTLANDSERVER = 56;

        // session variables
        public const int GetSessionVariableData = 60;
        /// <summary>
        /// Only 60 and 61 are used in this block.
        /// </summary>
        public const int CheckSessionVeriable = 61;

        // tips
        public const int InsertIntoAuthPrint = 70;
        /// <summary>
        /// Tip commands run from 70 through 86, past the start of the 80s, so the token block
        /// starts at 90.
        /// </summary>
        public const int UpdateAuthorizedStatus = 71;
        public const int IS_DRADETO_TIP_OPTIONSENABLE = 72;
        public const int IS_DRADETO_TIP_TENDERID = 73;
        public const int IS_DRADETO_TIP_TENDERLOOKUPCODE = 74;
        public const int Update_IsFianlized_True = 75;
        public const int getNotSettelledTip = 76;
        public const int GetEnableTipTransaction = 77;
        public const int GetTipFinalized = 78;
        public const int GETTIPADDED = 79;
        public const int GetisHoldAvailable = 80;
        public const int GET_NEW_TIP_OPTION = 81;
        public const int GETFIRSTCREDITFORTIPFINALIZE = 82;
        public const int SelectSalesRepID = 83;
        public const int SelectSalesRepNumber = 84;
        public const int PreAuthClicked = 85;
        public const int HOLD_PREAUTH_CLICKED = 86;

        // tokens
        public const int DeleteExpiredTokens = 90;
        /// <summary>
        /// The token block uses 90 and 91.
        /// </summary>
        public const int DeleteAllTokens = 91;

        // ExecuteReceipt
        public const int TipReceipt = 95;
        /// <summary>
        /// The three receipt commands take 95 to 97, the last used values below 100.
        /// </summary>
        public const int TipReceiptHold = 96;
        public const int TipReceiptVoid = 97;

        // custom POS buttons (ModuleContext.DefinedButtons)
        public const int GetCreditToken = 101100121;
        /// <summary>
        /// These two are the only values above 1000. They are the button ids themselves rather than
        /// numbers picked from the blocks, and they differ by one.
        /// </summary>
        public const int GetCardBalance = 101100122;
    }
}
