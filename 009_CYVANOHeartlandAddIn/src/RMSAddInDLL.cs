/*
 * Declares the contract an add-in implementation must meet and two constants naming the add-in.
 * IPOS3AddIn covers connection and register checks, transaction processing and cancelling,
 * receipts, tips, tokens, gift and card lookups and a basket of items; most calls pass and return
 * plain strings or ints, so their content is set by the implementing class, not here.
 */
using System.Collections.Generic;

namespace CYVANO.Heartland.AddIn
{
    public interface IPOS3AddIn
    {
        string POS9Test(string str);
        void GetCardBalance();
        bool BuildHeartlandServer(string strHeartland);
        bool IsRegisterValid();
        void ProcessInitTransaction(string str);
        void ShowReceiptReprint();
        string ProcessInitTenderEnd(string posEntries);
        string ProcessTransaction(string xmlReq);
        string ProcessPrintReceipt(string tranNumber);
        string IsCancelPreviousTransactions();
        string ProcessCancelTransaction(string canOption);
        string GetHeartlandTenderID(int TenderID);
        bool ConnectHeartlandServer();
        bool IsAmountValid(string amount);
        bool IsOfflineAmountValid(string amount);
        void DeleteExpiredToken();
        bool IsCardProcessAccess();
        void GetCreditToken(string strReq);
        string GetGiftLookupCode();
        /// <summary>
        /// The transaction type is passed as a short here, while GetTransTypeId and
        /// GetRecieptNumber take ints.
        /// </summary>
        int GetPos2009Id(string ReceiptNumber, short tranType);
        int GetPOS2009HoldID(int RegisterId);
        string GetTipConfiguration();
        int InsertIntoAuthPrint(string strAuth);
        string ProcessTipTransaction();
        string GetRecieptNumber(string strTrnsNo, int RMSTransType);
        void UpdateAuthorizedStatus(string tranNumber);
        string GetTipItemLookUpcode();
        string AskTipAmount();
        string GetIsTipAdded(string transNumber);
        bool ExecuteReceipt(int Id, string RecieptNumber, bool displaypreview, int RegisterNumber, string Cashier);
        int GetTransTypeId(int id, int SeqNo);
        void UpdateAuthorizedTransType(string TranNumber);
        void UpdateNewPOSID(int PosOldId, int PosNewId);
        void ProcessPrintReceiptHoldTransaction(List<string> AccHistory, string tranNumber);
        int ACCInserted();
        void UpdateFinalizedStatus(string transNumber);
        string GetTipAtAuthorization();
        string EnableCreditCardTipTransaction();
        string GetHeartlandCardType(int TenderID);
        string IsCashBackSupport(string TenderDesc);
        decimal SignCashLimit(string TenderDesc);
        string CreateNewBasket();
        /// <summary>
        /// Basket methods take the item ID as an int and quantity and amount as double, unlike the
        /// nullable decimals in Amount.
        /// </summary>
        string AddItemToBasket(int itemID, string itemDesc, double quantity, double amount);
        string UpdateItemFromBasket(int itemID, string itemDesc, double quantity, double amount);
        string RemoveItemFromBasket(int itemID);

        bool IsIpoleConnected();
        string IsPreviousTransactionExistsToCancel();
        void DeleteAllTokens();
        string GetIsCardApproved();
        string GetTenderDescription(int TenderID);
    }

    public static class gmHeartland
    {
        /// <summary>
        /// Both values are constants, so assemblies that read them copy them in at build time and
        /// must be rebuilt if they change.
        /// </summary>
        public const int Number = 120;
        public const string Name = "RMS Heartland";
    }
}
