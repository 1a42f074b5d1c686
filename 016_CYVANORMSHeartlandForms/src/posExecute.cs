using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using CYVANO.Heartland.AddIn;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.DB;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.Forms
{
    /// <summary>
    /// The POS transaction engine behind raoHeartlandPOS2: card transactions sent to the register's
    /// Heartland terminal (frmWait) and shown to the clerk (frmProcessRequest), the account history that
    /// links them to the POS transaction, tenders, tips, tokens, card balance, cash back and the offline
    /// database. One POS register per process: the state of the sale in progress is kept here between
    /// the host's commands. Parameters with several values are separated by '|'; yes/no answers are "1"/"0".
    /// </summary>
    public static class posExecute
    {
        private const string TITLE = "CYVANO RMS Heartland Payment Processing";

        public static bool RecordLog;
        public static string TipReceiptText = "";
        public static List<string> _SessionData = new List<string>();
        public static decimal dcmCashBackAmt;
        public static decimal _ApprovedAmount;

        private static int _RegisterID;
        private static int _PrevAccHistID;
        private static int _MultiTendered;
        private static string _IsCardApproved = "0";
        private static string _CancelDone = "0";
        private static string _CanTenders = "";
        private static string _NewTipOption = "0";
        private static readonly List<string> _AccHistIDs = new List<string>();
        private static readonly Dictionary<int, TipReceipt> _HoldReceipts = new Dictionary<int, TipReceipt>();
        private static SqlDatabase _OfflineServer;

        #region Helpers

        private static SqlDatabaseScope Scope(ModuleContext ctx)
        {
            return (ctx.Context as DesktopContext).Database.DefaultScope;
        }

        private static HeartlandClientConfiguration Settings(ModuleContext ctx)
        {
            ContexHelper CH = new ContexHelper(ctx.Context);
            RecordLog = CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.RecordLog;
            return CH.HeartlandSettings.HeartlandConfiguration;
        }

        private static string[] Params(string param, int count)
        {
            string[] p = (param ?? "").Split('|');
            Array.Resize(ref p, Math.Max(p.Length, count));
            return p;
        }

        private static int Int(string value)
        {
            int i;
            int.TryParse((value ?? "").Trim(), out i);
            return i;
        }

        private static decimal Dec(string value)
        {
            decimal d;
            decimal.TryParse((value ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private static string Flag(bool value)
        {
            return value ? "1" : "0";
        }

        #endregion

        #region Card transactions

        /// <summary>
        /// Starts a sale at a register (param: register ID). Returns "1" when the register has a Heartland
        /// device.
        /// </summary>
        public static string ProcessInitTransaction(ModuleContext ctx, string param)
        {
            Settings(ctx);
            _RegisterID = Int(param);
            _AccHistIDs.Clear();
            _SessionData.Clear();
            _IsCardApproved = "0";
            _CancelDone = "0";
            _CanTenders = "";
            _MultiTendered = 0;
            dcmCashBackAmt = 0;
            _ApprovedAmount = 0;
            CommonHelper.PublicEventLogForHeartland("Init transaction, register " + _RegisterID, RecordLog);
            return Flag(IsRegisterValid(ctx));
        }

        /// <summary>
        /// Runs one card tender (param: the transaction XML): checks the register and the tender's card
        /// masks, sends it to the terminal, shows the result, keeps the approved one in the account history.
        /// Returns the transaction XML with the terminal's answer.
        /// </summary>
        public static string ProcessTransaction(ModuleContext ctx, string param)
        {
            HeartlandClientConfiguration cfg = Settings(ctx);
            SqlDatabaseScope scope = Scope(ctx);
            Transaction tran = (Transaction)posDecoder.DeserializeObject(param, typeof(Transaction));
            _IsCardApproved = "0";

            if (tran.POS2Info.RegisterID == 0)
                tran.POS2Info.RegisterID = _RegisterID;
            _RegisterID = tran.POS2Info.RegisterID;
            if (tran.Amount.CashBack == null && dcmCashBackAmt > 0)
                tran.Amount.CashBack = dcmCashBackAmt;
            tran.POS2Info.MultiTendered = _MultiTendered;
            if (string.IsNullOrEmpty(tran.TerminalID))
                tran.TerminalID = Convert.ToString(_RegisterID);

            int tenderID = new doAccountHistory().GetTenderID(scope, tran.POS2Info.TenderDesc ?? "");
            string error = CheckTransaction(ctx, scope, tran, tenderID);
            if (error != null)
            {
                tran.TransactionStatus = TransactionStatus.Declined;
                tran.POS2Info.Errormessage = error;
                MessageBox.Show(error, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return posDecoder.SerializeObject(tran);
            }

            tran.InvoiceNo = doSequenceNumber.GetUniqueId(scope, _RegisterID, tran);

            string request, response;
            if (!Send(ctx, tran, false, out request, out response))
                return posDecoder.SerializeObject(tran);

            if (tran.TransactionStatus == TransactionStatus.Approved && tenderID > 0)
            {
                decimal signLimit = new doAccountHistory().GetSignCashLimit(scope, tenderID);
                tran.POS2Info.ReqSign = signLimit > 0 && (tran.Amount.Purchase ?? 0) >= signLimit;
            }

            bool voided = false;
            using (frmProcessRequest frm = new frmProcessRequest(ctx, tran, false))
            {
                frm.ShowDialog();
                voided = frm._IsVoidTransaction;
            }

            if (tran.TransactionStatus == TransactionStatus.Approved)
            {
                int id = InsertHistory(scope, tran, tenderID, request, response);
                if (voided)
                {
                    // The clerk voided it at the AVS/CVV check: the terminal takes it back at once.
                    VoidHistory(ctx, scope, id, tran.TranType);
                    tran.TransactionStatus = TransactionStatus.Declined;
                    tran.POS2Info.IsVoided = true;
                    tran.POS2Info.Errormessage = "Voided";
                }
                else
                {
                    _PrevAccHistID = id;
                    // a tip adjustment changes a tender already in the sale: voiding that tender takes it back
                    if (tran.TranCode != TransactionCodes.Adjust && tran.TranCode != TransactionCodes.AdjustByRecordNo)
                        _AccHistIDs.Add(Convert.ToString(id));
                    _IsCardApproved = "1";
                }
            }
            dcmCashBackAmt = 0;
            return posDecoder.SerializeObject(tran);
        }

        /// <summary>
        /// The reason a transaction cannot go to the terminal, or null: the register must have a device,
        /// a sale needs an amount, and a keyed card must fit the tender's validation and reject masks.
        /// </summary>
        private static string CheckTransaction(ModuleContext ctx, SqlDatabaseScope scope, Transaction tran, int tenderID)
        {
            if (!new doDeviceSettings().IsRegisterValid(scope, tran.POS2Info.RegisterID))
                return "Register " + tran.POS2Info.RegisterID + " has no Heartland device.";

            bool needsAmount = tran.TranCode == TransactionCodes.Sale || tran.TranCode == TransactionCodes.Return || tran.TranCode == TransactionCodes.PreAuth;
            if (needsAmount && (tran.Amount.Purchase ?? 0) <= 0)
                return "Please enter the amount.";

            string card = tran.Account.AcctNo;
            if (tenderID == 0 || string.IsNullOrEmpty(card))
                return null;

            string validationMask, rejectedMask;
            new doAccountHistory().GetHeartlandTenderType(scope, tenderID, out validationMask, out rejectedMask);
            if (!XMLDecoder.ValidateCard(card, validationMask))
                return "This card cannot be used with tender " + tran.POS2Info.TenderDesc + ".";
            if (XMLDecoder.RejectedMask(card, rejectedMask))
                return "This card is rejected for tender " + tran.POS2Info.TenderDesc + ".";
            return null;
        }

        /// <summary>
        /// Sends the transaction through frmWait. An unreachable device is told to the clerk and gives false.
        /// </summary>
        private static bool Send(ModuleContext ctx, Transaction tran, bool isCancel, out string request, out string response)
        {
            using (frmWait wait = new frmWait(ctx, tran, isCancel))
            {
                wait.ShowDialog();
                request = wait.strReqSerializeObject;
                response = wait.strRespoSerializeObject;
            }
            if (tran.TransactionStatus == TransactionStatus.Error || string.IsNullOrEmpty(response))
            {
                tran.TransactionStatus = TransactionStatus.Error;
                MessageBox.Show(tran.POS2Info.Errormessage ?? "No answer from the Heartland device.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private static int InsertHistory(SqlDatabaseScope scope, Transaction tran, int tenderID, string request, string response)
        {
            Hashtable hs = new Hashtable();
            hs["CashierID"] = tran.POS2Info.CashierID;
            hs["TransactionNumber"] = 0;
            hs["TranType"] = (short)tran.TranCode;
            hs["Amount"] = (tran.TranCode == TransactionCodes.Balance) ? 0m : (tran.Amount.Purchase ?? 0m);
            hs["TranMode"] = (short)tran.TranType;
            hs["RecallID"] = tran.POS2Info.RecallType;
            hs["LastUpdated"] = DateTime.Now;
            hs["TenderID"] = tenderID;
            hs["RegisterID"] = tran.POS2Info.RegisterID;
            hs["AuthOrdId"] = tran.POS2Info.AuthOrdId ?? "";
            hs["LocationID"] = Convert.ToString(tran.POS2Info.LocationID);
            hs["RequestXml"] = request ?? "";
            hs["ResponseXml"] = response ?? "";
            hs["MerchantIdentifierTransID"] = tran.TranInfo.AuthCode ?? "";
            hs["DashBoardRefund"] = 0;
            hs["CardNumber"] = tran.POS2Info.CardNoData ?? "";
            hs["TipAmount"] = tran.Amount.Gratuity ?? 0m;
            hs["CashBackAmount"] = tran.Amount.CashBack ?? 0m;
            // typed nulls: the image columns take no untyped (nvarchar) null
            hs["ReceiptCompressed"] = System.Data.SqlTypes.SqlBinary.Null;
            hs["Compressed"] = false;
            hs["TipCashierID"] = 0;
            hs["TokenID"] = tran.POS2Info.TokenID;
            hs["SignatureData"] = System.Data.SqlTypes.SqlBinary.Null;
            hs["CardType"] = tran.CardType.ToString();
            return new doAccountHistory().InsertRRHeartland_AccountHistory(scope, hs, Convert.ToString(tran.POS2Info.RegisterID));
        }

        /// <summary>
        /// Voids the approved history row id at the terminal and marks it voided. Returns true when the
        /// terminal took it back.
        /// </summary>
        private static bool VoidHistory(ModuleContext ctx, SqlDatabaseScope scope, int id, TransactionTypes tranType)
        {
            doAccountHistory doAH = new doAccountHistory();
            Transaction tran = new Transaction();
            tran.TranType = tranType;
            tran.TranCode = TransactionCodes.VoidSale;
            tran.RefNo = doAH.GetAuthOrdId(scope, id, (short)AccountTransactionType.POSSalesTransaction);
            tran.POS2Info.AuthOrdId = tran.RefNo;
            tran.POS2Info.RegisterID = _RegisterID;
            tran.TerminalID = Convert.ToString(_RegisterID);
            tran.Amount.Purchase = doAH.GetAmount(scope, id, (short)AccountTransactionType.POSSalesTransaction);

            string request, response;
            if (!Send(ctx, tran, true, out request, out response) || tran.TransactionStatus != TransactionStatus.Approved)
                return false;
            doAH.UpdateVoidedFlag(scope, 0, id);
            return true;
        }

        /// <summary>
        /// Cancels the sale in progress: every card tender approved in it is voided at the terminal.
        /// Returns "1" when all of them were taken back.
        /// </summary>
        public static string ProcessCancelTransaction(ModuleContext ctx, string param)
        {
            Settings(ctx);
            SqlDatabaseScope scope = Scope(ctx);
            List<string> left = new List<string>();
            List<string> canceled = new List<string>();
            foreach (string id in _AccHistIDs)
            {
                if (VoidHistory(ctx, scope, Int(id), TransactionTypes.Credit))
                    canceled.Add(id);
                else
                    left.Add(id);
            }
            _AccHistIDs.Clear();
            _AccHistIDs.AddRange(left);
            _CanTenders = string.Join(",", canceled.ToArray());
            _CancelDone = Flag(left.Count == 0);
            CommonHelper.PublicEventLogForHeartland("Cancel transaction: voided " + _CanTenders, RecordLog);
            return _CancelDone;
        }

        public static string IsCancelPreviousTransactions()
        {
            return _CancelDone;
        }

        public static string IsPreviousTransactionExistsToCancel()
        {
            return Flag(_AccHistIDs.Count > 0);
        }

        public static string GetIsCardApproved()
        {
            return _IsCardApproved;
        }

        public static string GetCanTeners()
        {
            return _CanTenders;
        }

        /// <summary>
        /// End of tendering: returns the number of card tenders approved in the sale.
        /// </summary>
        public static string ProcessInitTenderEnd(ModuleContext ctx, string param)
        {
            return Convert.ToString(_AccHistIDs.Count);
        }

        /// <summary>
        /// The number of card tenders the sale is paid with (param), sent with each card transaction.
        /// </summary>
        public static void AssignMultipleTenders(ModuleContext ctx, string param)
        {
            _MultiTendered = Int(param);
        }

        /// <summary>
        /// Links the sale's card tenders to the POS transaction once the host saved it
        /// (param: transaction number|RMS transaction type).
        /// </summary>
        public static void UpdateTransactionNumber(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 2);
            if (_AccHistIDs.Count > 0)
                new doAccountHistory().UpdateAccountHistoryTranNumber(Scope(ctx), _AccHistIDs, Int(p[0]), (short)Int(p[1]));
            _AccHistIDs.Clear();
        }

        /// <summary>
        /// Adds history rows (param: IDs, comma separated) to the sale in progress.
        /// </summary>
        public static void AssignAccHistID(ModuleContext ctx, string param)
        {
            foreach (string id in (param ?? "").Split(','))
                if (Int(id) > 0)
                    _AccHistIDs.Add(id.Trim());
        }

        public static string GetPrevAccHisId(ModuleContext ctx)
        {
            return Convert.ToString(_PrevAccHistID);
        }

        /// <summary>
        /// The history IDs of a transaction being returned (param: its transaction number).
        /// </summary>
        public static string GetRefundedData(ModuleContext ctx, string param)
        {
            return new doAccountHistory().SelectAccHistoryData(Scope(ctx), param);
        }

        /// <summary>
        /// param: history ID|RMS transaction type.
        /// </summary>
        public static string GetTransactionAmount(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 2);
            return Convert.ToString(new doAccountHistory().GetAmount(Scope(ctx), Int(p[0]), (short)Int(p[1])), CultureInfo.InvariantCulture);
        }

        public static void WriteLogFromHook(string param)
        {
            CommonHelper.PublicEventLogForHeartland(param, RecordLog);
        }

        /// <summary>
        /// The receipt lines of the card tenders (frmProcessRequest fills them), handed out once.
        /// </summary>
        public static string ProcessPrintReceipt(ModuleContext ctx, string param)
        {
            string text = string.Join("\r\n", _SessionData.ToArray());
            _SessionData.Clear();
            return text;
        }

        #endregion

        #region Tenders and register

        public static bool IsRegisterValid(ModuleContext ctx)
        {
            return new doDeviceSettings().IsRegisterValid(Scope(ctx), _RegisterID);
        }

        /// <summary>
        /// "1" when the tender (param: tender ID) is the Heartland tender or has a card type.
        /// </summary>
        public static string IsHeartlandTenderID(ModuleContext ctx, string param)
        {
            int tenderID = Int(param);
            if (tenderID != 0 && tenderID == Settings(ctx).HeartlandTender.TenderID)
                return "1";
            return Flag(IsHeartlandTenderType(ctx, param) != "0");
        }

        /// <summary>
        /// The card type of the tender (param: tender ID), "0" for a tender without one.
        /// </summary>
        public static string IsHeartlandTenderType(ModuleContext ctx, string param)
        {
            string validationMask, rejectedMask;
            return new doAccountHistory().GetHeartlandTenderType(Scope(ctx), Int(param), out validationMask, out rejectedMask);
        }

        public static string GetCashTenderID(ModuleContext ctx)
        {
            return Convert.ToString(new doAccountHistory().GetCashTenderID(Scope(ctx)));
        }

        public static string GetRegisterName(ModuleContext ctx, string param)
        {
            return new doAccountHistory().GetRegisterName(Scope(ctx), Int(param));
        }

        public static string GetTenderIDbyDescription(ModuleContext ctx, string param)
        {
            return Convert.ToString(new doAccountHistory().GetTenderID(Scope(ctx), param));
        }

        public static string GetCategory(ModuleContext ctx, string param)
        {
            return new doAccountHistory().GetCategoryName(Scope(ctx), Int(param));
        }

        /// <summary>
        /// Drops the card types whose tender is gone.
        /// </summary>
        public static string DeleteCardType(ModuleContext ctx)
        {
            doCardType.DeleteCardType(Scope(ctx));
            return "1";
        }

        public static string IsCashBackSupported(ModuleContext ctx, string param)
        {
            return Flag(new doAccountHistory().IsCashBackSupported(Scope(ctx), Int(param)));
        }

        /// <summary>
        /// Cash back asked for a card tender (param: tender ID|amount): kept for the next card transaction
        /// and returned when the tender supports it within its limit, else "0".
        /// </summary>
        public static string AskForCashBackAmount(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 2);
            SqlDatabaseScope scope = Scope(ctx);
            doAccountHistory doAH = new doAccountHistory();
            decimal amount = Dec(p[1]);
            dcmCashBackAmt = 0;
            if (amount <= 0 || !doAH.IsCashBackSupported(scope, Int(p[0])))
                return "0";
            decimal limit = doAH.GetCashBackLimit(scope, Int(p[0]));
            if (limit > 0 && amount > limit)
                return "0";
            dcmCashBackAmt = amount;
            return amount.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "1" when the last approved amount covers the tender amount (param).
        /// </summary>
        public static string IsApprovedAmtValidwithTenderAmt(ModuleContext ctx, string param)
        {
            return Flag(_ApprovedAmount >= Dec(param));
        }

        #endregion

        #region Tips

        /// <summary>
        /// Records a tip authorisation (param: transaction number|RMS transaction type|cashier ID|sales rep
        /// ID); returns its sequence number.
        /// </summary>
        public static int InsertIntoAuthPrint(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 4);
            Hashtable hs = new Hashtable();
            hs["TranNumber"] = Int(p[0]);
            hs["TranType"] = (short)Int(p[1]);
            hs["CashierID"] = Int(p[2]);
            hs["SalesRepID"] = Int(p[3]);
            return new doAuthPrint().InsertIntoAuthPrint(Scope(ctx), hs);
        }

        /// <summary>
        /// param: transaction number|RMS transaction type|tip added (1/0).
        /// </summary>
        public static void UpdateAuthorizedStatus(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 3);
            new doAuthPrint().UpdateAuthorizedStatus(Scope(ctx), Int(p[0]), (short)Int(p[1]), (short)Int(p[2]));
        }

        /// <summary>
        /// param: transaction number|RMS transaction type.
        /// </summary>
        public static void UpdateFinalizedStatus(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 2);
            new doAuthPrint().UpdateFinalizedStatus(Scope(ctx), Int(p[0]), (short)Int(p[1]));
        }

        /// <summary>
        /// "1" when the tip is asked at authorisation.
        /// </summary>
        public static string AskForTipAmount(ModuleContext ctx)
        {
            HeartlandGeneral general = Settings(ctx).HeartlandGeneral;
            return Flag(general.EnableTipTransaction && general.PromptTipAtAuthorization);
        }

        public static string GetTipItemLookupCode(ModuleContext ctx)
        {
            return new doAccountHistory().GetItemLookupCode(Scope(ctx), Settings(ctx).HeartlandTender.ItemID);
        }

        public static string GetNotSettelledTip(ModuleContext ctx)
        {
            return Flag(new doAuthPrint().GetNonSettledTip(Scope(ctx)));
        }

        public static string IsTipFinalizedTransaction(ModuleContext ctx, string param)
        {
            return Flag(new doAuthPrint().IsTipFinalizedTransaction(Scope(ctx), Int(param)));
        }

        /// <summary>
        /// param: transaction number|RMS transaction type.
        /// </summary>
        public static string GetIsTipAdded(ModuleContext ctx, string param)
        {
            string[] p = Params(param, 2);
            return new doAuthPrint().GetIsTipAdded(Scope(ctx), Int(p[0]), (short)Int(p[1]));
        }

        public static string SelectSalesRepID(ModuleContext ctx, string param)
        {
            return new doAuthPrint().SelectSalesRepID(Scope(ctx), Int(param));
        }

        public static string SelectSalesRepNumber(ModuleContext ctx, string param)
        {
            return new doAuthPrint().SelectSalesRepNumber(Scope(ctx), Int(param));
        }

        /// <summary>
        /// Lets the clerk pick an authorised transaction to finish with a tip. Returns its transaction
        /// number, "" when none is picked.
        /// </summary>
        public static string DisplayProcessTip(ModuleContext ctx)
        {
            borTipTranListBase bor = ctx.Lookup.TipTranList(ctx.LookupRule, null, (short)AccountTransactionType.POSSalesOrder, 1);
            _NewTipOption = Flag(bor != null);
            return (bor == null) ? "" : Convert.ToString(bor.TranNo);
        }

        public static string GetNewTipOption()
        {
            return _NewTipOption;
        }

        /// <summary>
        /// The terminal's id of the first card tender of the sale, which a tip adjustment refers to.
        /// </summary>
        public static string GetFirstCreditForTipFinalize(ModuleContext ctx)
        {
            if (_AccHistIDs.Count == 0)
                return "";
            return new doAccountHistory().GetAuthOrdId(Scope(ctx), Int(_AccHistIDs[0]), (short)AccountTransactionType.POSSalesTransaction);
        }

        /// <summary>
        /// The tip receipt of the POS session: rendered, printed and shown as configured, its text kept
        /// with the authorisation seqNo.
        /// </summary>
        public static void ProcessTipReceipt(ModuleContext ctx, object objSession, int seqNo)
        {
            TipReceipt receipt = new TipReceipt(ctx, seqNo);
            receipt.Process(objSession);
            receipt.ShowViewer();
            new doAuthPrint().UpdateReceiptText(Scope(ctx), TipReceiptText, seqNo);
        }

        /// <summary>
        /// Takes the receipt of a held transaction now and keeps it for ProcessTipReceiptHoldShowViewer.
        /// </summary>
        public static void ProcessTipReceiptHold(ModuleContext ctx, object objSession, int seqNo)
        {
            TipReceipt receipt = new TipReceipt(ctx, seqNo);
            receipt.Process(objSession);
            _HoldReceipts[seqNo] = receipt;
        }

        public static void ProcessTipReceiptHoldShowViewer(ModuleContext ctx, int seqNo)
        {
            TipReceipt receipt;
            if (!_HoldReceipts.TryGetValue(seqNo, out receipt))
                return;
            _HoldReceipts.Remove(seqNo);
            receipt.ShowViewer();
            new doAuthPrint().UpdateReceiptText(Scope(ctx), TipReceiptText, seqNo);
        }

        #endregion

        #region Session variables

        /// <summary>
        /// The value of this program's session variable on the receipt: the card lines of the sale.
        /// </summary>
        public static string GetProgram_SessionVariable()
        {
            return string.Join("\r\n", _SessionData.ToArray());
        }

        /// <summary>
        /// The session variable slot this program is registered in (frmConfiguration), "" when none.
        /// </summary>
        public static string GetSessionVariableData(ModuleContext ctx)
        {
            string program = Application.ProductName + " - 1";
            for (int i = 1; i <= 10; i++)
                if (CommonHelper.GetData("SOFTWARE\\Retail Realm\\Session Variables", Convert.ToString(i)) == program)
                    return Convert.ToString(i);
            return "";
        }

        #endregion

        #region Tokens and balance

        public static void DeleteExpiredTokens(ModuleContext ctx)
        {
            doTokenList.DeleteExpiredTokens(Scope(ctx));
        }

        public static void DeleteAllTokens(ModuleContext ctx)
        {
            doTokenList.DeleteAllTokens(Scope(ctx));
        }

        public static void UpdateHeartlandTokenDefault(ModuleContext ctx, int ID)
        {
            doTokenList.UpdateIsDefaultToken(Scope(ctx), ID);
        }

        public static void DeleteToken(ModuleContext ctx, int ID)
        {
            doTokenList.DeleteToken(Scope(ctx), ID);
        }

        /// <summary>
        /// "Get Customer Detail" (param: customer ID): the customer's card is read at the terminal and its
        /// token kept, or the customer's tokens are listed for deletion. Returns the token ID, "" otherwise.
        /// </summary>
        public static string GetCreditToken(ModuleContext ctx, string param)
        {
            Settings(ctx);
            Transaction tran = new Transaction();
            tran.TranType = TransactionTypes.TokenisationRequest;
            tran.TranCode = TransactionCodes.AuthOnly;
            tran.POS2Info.CustomerID = Int(param);
            tran.POS2Info.RegisterID = _RegisterID;
            tran.TerminalID = Convert.ToString(_RegisterID);

            string result = "";
            using (frmCustomerInfo frm = new frmCustomerInfo(ctx, tran))
            {
                frm.ProcessCustomerInfo += delegate (ModuleContext c, CustomerOption option, Transaction t)
                {
                    if (option == CustomerOption.Token)
                        result = Tokenise(c, t);
                    else if (option == CustomerOption.DeleteToken)
                        c.Lookup.TokenList(c.LookupRule, null, t.POS2Info.CustomerID);
                };
                frm.ShowDialog();
            }
            return result;
        }

        /// <summary>
        /// The tokenisation request for the customer's card presented at the terminal (frmWait asks for a token
        /// when EnableToken is set; HeartlandRequest keeps it for the customer). Returns the token's ID, "" when
        /// none came back.
        /// </summary>
        private static string Tokenise(ModuleContext ctx, Transaction tran)
        {
            if (tran.POS2Info.CustomerID == 0)
            {
                MessageBox.Show("Please select a customer first.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }
            string request, response;
            if (!Send(ctx, tran, false, out request, out response))
                return "";
            if (tran.TransactionStatus != TransactionStatus.Approved || tran.POS2Info.TokenID == 0)
            {
                MessageBox.Show("No token: " + tran.POS2Info.Errormessage, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return "";
            }
            return Convert.ToString(tran.POS2Info.TokenID);
        }

        /// <summary>
        /// "Get Card Balance": the card presented at the terminal is asked for its balance, which is shown
        /// and returned.
        /// </summary>
        public static string GetCardBalance(ModuleContext ctx, string param)
        {
            Settings(ctx);
            Transaction tran = new Transaction();
            tran.TranType = TransactionTypes.PrePaid;
            tran.TranCode = TransactionCodes.Balance;
            tran.POS2Info.RegisterID = _RegisterID;
            tran.TerminalID = Convert.ToString(_RegisterID);
            if (!IsRegisterValid(ctx))
            {
                MessageBox.Show("Register " + _RegisterID + " has no Heartland device.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return "";
            }

            string request, response;
            if (!Send(ctx, tran, false, out request, out response))
                return "";
            using (frmProcessRequest frm = new frmProcessRequest(ctx, tran, false))
                frm.ShowDialog();
            return (tran.TransactionStatus == TransactionStatus.Approved) ? Convert.ToString(tran.Amount.CardBalance ?? 0m, CultureInfo.InvariantCulture) : "";
        }

        #endregion

        #region Offline database

        /// <summary>
        /// Sets the offline database (param: its connection string).
        /// </summary>
        public static void BuildHeartlandServer(ModuleContext ctx, string param)
        {
            _OfflineServer = string.IsNullOrEmpty(param) ? null : new SqlDatabase(param);
        }

        /// <summary>
        /// "1" when the offline database answers.
        /// </summary>
        public static string ConnectHeartlandServer(ModuleContext ctx)
        {
            if (_OfflineServer == null)
                return "0";
            try
            {
                using (SqlConnection con = new SqlConnection(_OfflineServer.ConnectionString))
                    con.Open();
                return "1";
            }
            catch (SqlException)
            {
                return "0";
            }
        }

        /// <summary>
        /// Brings the offline database's tables to the module's shape; "1" when done.
        /// </summary>
        public static string IsOfflineDatabaseCorrect(ModuleContext ctx)
        {
            if (ConnectHeartlandServer(ctx) != "1")
                return "0";
            SqlDatabaseScope off = _OfflineServer.DefaultScope;
            doRMSOffline db = new doRMSOffline();
            db.CreateTableDradeToData(off);
            db.CreateTableCardType(off);
            db.CreateTableRegisterSettings(off);
            db.CreateTableCustomerToken(off);
            db.CreateTableAccountHistory(off);
            db.CreateTableCustomerSign(off);
            db.CreateTableOfflineTransaction(off);
            if (!db.IsColumnExists(off, "RejectedMask", "RRHeartland_CardType"))
                db.AddColumnRRHeartland_CardType(off);
            if (!db.IsColumnExists(off, "Compressed", "RRHeartland_AccountHistory"))
                db.AddColumnCompress(off);
            if (!db.IsColumnExists(off, "ReceiptCompressed", "RRHeartland_AccountHistory"))
                db.AddColumnReceiptCompress(off);
            if (!db.IsColumnExists(off, "Device2Connected", "RRHeartland_RegisterSettings"))
                db.AddColumnRegisterSettings(off);
            return "1";
        }

        /// <summary>
        /// "1" when param is the offline database's connection string.
        /// </summary>
        public static string CheckIfRMSHeartlandOfflineSame(string param)
        {
            return Flag(_OfflineServer != null && string.Equals(_OfflineServer.ConnectionString, param, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// "1" when param (a connection string) names the offline database's server and database.
        /// </summary>
        public static string CheckIfRMSHeartlandSameDatabase(string param)
        {
            if (_OfflineServer == null || string.IsNullOrEmpty(param))
                return "0";
            SqlConnectionStringBuilder a = new SqlConnectionStringBuilder(_OfflineServer.ConnectionString);
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(param);
            return Flag(string.Equals(a.DataSource, b.DataSource, StringComparison.OrdinalIgnoreCase) && string.Equals(a.InitialCatalog, b.InitialCatalog, StringComparison.OrdinalIgnoreCase));
        }

        public static void SyncTablesfromOnlinetooffline(ModuleContext ctx)
        {
            Sync(ctx, enumDataSync.OnlineToOffline);
        }

        /// <summary>
        /// Moves what was taken while offline to the online database (param: the offline connection string,
        /// when not set before).
        /// </summary>
        public static void SyncTablesfromOfflinetoOnline(ModuleContext ctx, string param)
        {
            if (!string.IsNullOrEmpty(param))
                BuildHeartlandServer(ctx, param);
            Sync(ctx, enumDataSync.OfflineToOnline);
        }

        private static void Sync(ModuleContext ctx, enumDataSync direction)
        {
            if (ConnectHeartlandServer(ctx) != "1")
            {
                MessageBox.Show("The offline database is not available.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            using (frmTransferDataToOffline frm = new frmTransferDataToOffline(ctx, _OfflineServer.DefaultScope))
            {
                frm.DataSyncType = direction;
                frm.ShowDialog();
            }
        }

        #endregion
    }
}
