/*
 * Implements the IPOS2AddIn entry points as a remotable object. Commands arrive as integer IDs
 * with an optional string parameter, and switch statements dispatch them. Most commands are
 * forwarded to posExecute along with the module context and parameter. A few are answered from
 * Heartland configuration, read through a ContexHelper built on each call, or with fixed strings.
 * Results return as strings: "1"/"0" for yes/no, and null for unlisted commands or commands that
 * only act. The receipt entry points route tip-receipt handling by command and sequence number and
 * always return null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Forms;
using CYVANO.Heartland.AddIn;
using LanteVex.AddIn;
using LanteVex.Forms;
using LanteVex.BO;
using CYVANO.Heartland.Common;
using CYVANO.RMS.Heartland.BO;

namespace CYVANO.RMS.Heartland.Forms
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets callers in another application domain use this
    /// instance by reference through a proxy instead of receiving a copy.
    /// </summary>
    public class raoHeartlandPOS2 : MarshalByRefObject, IPOS2AddIn
    {
        #region Declarations

        /// <summary>
        /// Module context handed to each posExecute call and used to build a ContexHelper on every
        /// Execute and receipt call.
        /// </summary>
        private readonly ModuleContext CTX;
        private object objDummaySession;

        #endregion


        #region IPOS2AddIn Members

        /// <summary>
        /// Nearly every command needs the context, so a null one throws immediately.
        /// </summary>
        public raoHeartlandPOS2(ModuleContext ctx)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException("context");
            }


            this.CTX = ctx;

        }

        public string GetText(string key)
        {
            return ResHeartlandText.Text(key);
        }

        /// <summary>
        /// Gets the specific data value from the specific command ID.
        /// </summary>
        /// <param name="command">The specific command ID to retrieve the data value for.</param>
        /// <returns>specified data based on the specific command ID, or null.</returns>
        public string GetData(int command)
        {
            // Both known commands answer with an empty string, which lets a caller tell a
            // recognized command (empty) from an unknown one (null).
            switch (command)
            {
                case Constants.PROGRAMTITLE:
                    return string.Empty;
                case Constants.WELCOMEMESSAGE:
                    return string.Empty;
                default:
                    // unknown data command
                    return null;
            }
        }

        /// <summary>
        /// Executes and performs the specific command (and with param), and returns the result.
        /// </summary>
        /// <param name="command">The specific command ID that to be executed.</param>
        /// <param name="param">The parameter need to be passed in for execution.</param>
        /// <returns>result based on the specific command ID, param, or null.
        /// Result could be null if unknown command.</returns>
        public string Execute(int command, string param)
        {
			IBusinessContext ctx = CTX.Context;
            // A new ContexHelper is built from the context on each call; the configuration-based
            // cases below read settings through it.
            ContexHelper rcHelper = new ContexHelper(CTX.Context);

            // Cases ending in break only perform an action and fall through to the final return
            // null; cases that return hand back the string result.
            switch (command)
            {
                // Transaction commands pass the raw param string unchanged to posExecute together
                // with the context.
                case Constants.PROCESSTRANSACTION:
                    return posExecute.ProcessTransaction(CTX, param);
                
                case Constants.PROCESSINITTRANSACTION:
                    return posExecute.ProcessInitTransaction(CTX, param);

                case Constants.IS_HEARTLAND_TENDERID:
                    return posExecute.IsHeartlandTenderID(CTX, param);

                case Constants.PROCESSINITTENDEREND:
                    return posExecute.ProcessInitTenderEnd(CTX, param);

                // This call takes neither context nor param, as do GetCanTeners,
                // IsPreviousTransactionExistsToCancel and GetIsCardApproved.
                case Constants.ISCANCELPREVIOUSTRANSACTIONS:
                    return posExecute.IsCancelPreviousTransactions();

                case Constants.PROCESSCANCELTRANSACTION:
                    return posExecute.ProcessCancelTransaction(CTX, param);

                // The boolean is turned into the "1"/"0" convention that other yes/no answers here
                // also use, such as GetEnableTipTransaction.
                case Constants.ISREGISTERVALID:
                    if (posExecute.IsRegisterValid(CTX))
                        return "1";
                    else
                        return "0";

                case Constants.GETCASHTENDERID:
                    return posExecute.GetCashTenderID(CTX);

                case Constants.ISOFFLINEDATABASECORRECT:
                    return posExecute.IsOfflineDatabaseCorrect(CTX);

                // Neither sync direction returns anything to the caller; the offline-to-online
                // call also receives param.
                case Constants.SYNCTABLESFROMONLINETOOFFLINE:
                    posExecute.SyncTablesfromOnlinetooffline(CTX);
                    break;

                case Constants.SYNCTABLESFROMOFFLINETOONLINE:
                    posExecute.SyncTablesfromOfflinetoOnline(CTX, param);
                    break;

                case Constants.CheckIfRMSHeartlandOfflineSame:
                    return posExecute.CheckIfRMSHeartlandOfflineSame(param);
                
                case Constants.GetRegisterName:
                    return posExecute.GetRegisterName(CTX, param);
                
                case Constants.AssignMultipleTenders:
                    posExecute.AssignMultipleTenders(CTX, param);
                    break;
                case Constants.GetCanTeners:
                    return posExecute.GetCanTeners();

                case Constants.IsPreviousTransactionExistsToCancel:
                    return posExecute.IsPreviousTransactionExistsToCancel();
                case Constants.GetIsCardApproved:
                    return posExecute.GetIsCardApproved();

                case Constants.WriteLogFromHook:
                    posExecute.WriteLogFromHook(param);
                    break;
                case Constants.CheckIfRMSHeartlandSameDatabase:
                    return posExecute.CheckIfRMSHeartlandSameDatabase(param);
                case Constants.DeleteCardType:
                    return posExecute.DeleteCardType(CTX);

                case Constants.GetTenderIDbyDescription:
                    return posExecute.GetTenderIDbyDescription(CTX, param);

                case Constants.POPulateCategory:
                    return posExecute.GetCategory(CTX, param);

                case Constants.BuildHeartlandServer:
                    posExecute.BuildHeartlandServer(CTX, param);
                    break;

                case Constants.UpdateTransactionNumber:
                    posExecute.UpdateTransactionNumber(CTX, param);
                    break;

                case Constants.GETREFUNDEDDATA:
                    return posExecute.GetRefundedData(CTX, param);

                case Constants.AssignAccHistID:
                    posExecute.AssignAccHistID(CTX, param);
                    break;

                // Answered here with a fixed "0" and not forwarded to posExecute.
                case Constants.GetCashTenderLine:
                    return "0";
                
                // The tender item ID comes from configuration through Convert.ToString.
                // IS_DRADETO_TIP_TENDERID returns the same ItemID, while GetTenderID2 returns
                // HeartlandTender.TenderID instead.
                case Constants.GetTenderID:
                    return Convert.ToString(rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandTender.ItemID);

                case Constants.GETTRANSACTIONAMOUNT:
                    return posExecute.GetTransactionAmount(CTX, param);

                case Constants.CONNECTHEARTLANDSERVER:
                     return posExecute.ConnectHeartlandServer(CTX);

                case Constants.GetGiftItemID:
                     return Convert.ToString(rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.GiftItemID);
                
                case Constants.GETPREVACCHISTID:
                    return posExecute.GetPrevAccHisId(CTX);

                case Constants.IsHeartlandTenderType:
                    return posExecute.IsHeartlandTenderType(CTX, param);

                case Constants.GetTenderID2:
                    return Convert.ToString(rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandTender.TenderID);

                // Both session-variable commands depend on EnableSessionVariable and return an
                // empty string when it is off. When it is on, this one calls
                // GetProgram_SessionVariable, and CheckSessionVeriable calls
                // GetSessionVariableData with the context.
                case Constants.GetSessionVariableData:
                    if (rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableSessionVariable)
                        return posExecute.GetProgram_SessionVariable();
                    else
                        return "";

                case Constants.CheckSessionVeriable:
                    {
                        if (rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableSessionVariable)
                            return posExecute.GetSessionVariableData(CTX);
                        else
                            return "";
                    }

                case Constants.DisplayWindow:
                    return "1";

                case Constants.InsertIntoAuthPrint:
                    {
                        // The int sequence number from the insert is returned as its decimal
                        // string; for example, 42 becomes "42".
                        int SeqNo = posExecute.InsertIntoAuthPrint(CTX, param);

                        return Convert.ToString(SeqNo);
                    }

                case Constants.UpdateAuthorizedStatus:
                    posExecute.UpdateAuthorizedStatus(CTX, param);
                    break;

                case Constants.IS_DRADETO_TIP_OPTIONSENABLE:
                    return posExecute.AskForTipAmount(CTX);

                case Constants.IS_DRADETO_TIP_TENDERID:
                    return Convert.ToString(rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandTender.ItemID);

                case Constants.IS_DRADETO_TIP_TENDERLOOKUPCODE:
                    return posExecute.GetTipItemLookupCode(CTX);

                case Constants.Update_IsFianlized_True:
                    posExecute.UpdateFinalizedStatus(CTX, param);
                    break;

                case Constants.getNotSettelledTip:
                    return posExecute.GetNotSettelledTip(CTX);


                // Reports the EnableTipTransaction setting as "1" or "0"; the same flag decides
                // whether HOLD_PREAUTH_CLICKED does anything.
                case Constants.GetEnableTipTransaction:

                    if (rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableTipTransaction)
                    {
                        return "1";
                    }
                    else
                    {
                        return "0";
                    }

                case Constants.GetTipFinalized:
                    return posExecute.IsTipFinalizedTransaction(CTX, param);


                case Constants.GETTIPADDED:
                    return posExecute.GetIsTipAdded(CTX, param);


                // Fixed "0" reply; no configuration is consulted.
                case Constants.GetisHoldAvailable:
                    return "0";


                case Constants.GET_NEW_TIP_OPTION:
                    {
                        return posExecute.GetNewTipOption();
                    }

                case Constants.GETFIRSTCREDITFORTIPFINALIZE:
                    {
                        return posExecute.GetFirstCreditForTipFinalize(CTX);
                    }

                case Constants.ProcessReceipt:
                    return posExecute.ProcessPrintReceipt(CTX, param);

                case Constants.SelectSalesRepID:
                    {
                        return posExecute.SelectSalesRepID(CTX, param);
                    }

                case Constants.SelectSalesRepNumber:
                    {
                        return posExecute.SelectSalesRepNumber(CTX, param);
                    }

                case Constants.IsCashBackSupported:
                    return posExecute.IsCashBackSupported(CTX, param);
                

                case Constants.AskForCashBackAmount:
                    return posExecute.AskForCashBackAmount(CTX, param);
                    

                case Constants.IsApprovedAmtValidwithTenderAmt:
                    return posExecute.IsApprovedAmtValidwithTenderAmt(CTX, param);
                    

                // Commands for RemoveTokens
                case Constants.DeleteExpiredTokens:
                    posExecute.DeleteExpiredTokens(CTX);
                    break;

                case Constants.DeleteAllTokens:
                    posExecute.DeleteAllTokens(CTX);
                    break;

                // RV API
                case Constants.GetCreditToken:
                    // These two calls' results are not passed back; like the other break cases,
                    // the command answers null.
                    posExecute.GetCreditToken(CTX, param);
                    break;
                case Constants.GetCardBalance:
                    posExecute.GetCardBalance(CTX, param);
                    break;
                // PreAuth clicked
                case Constants.PreAuthClicked:
                    {
                        // MessageBox.Show is modal, so the fixed text is returned only after the
                        // box is dismissed.
                        System.Windows.Forms.MessageBox.Show("PreAuth Clicked");
                        return "Pre Auth Cliked";
                    }

                // Hold Preauth
                case Constants.HOLD_PREAUTH_CLICKED:
                    // With tips disabled, the case breaks and the command returns null. With tips
                    // enabled, a message box is shown first and then DisplayProcessTip's result is
                    // returned.
                    if (rcHelper.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableTipTransaction)
                    {
                        System.Windows.Forms.MessageBox.Show("Disply Process Tip");
                        return posExecute.DisplayProcessTip(CTX);
                    }
                    break;
            }
            // Reached by every break case and by any command ID not listed above.
            return null;
        }

        /// <summary>
        /// Returning null gives the remoting lease an infinite lifetime, so the proxy stays usable
        /// however long the add-in sits idle.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #endregion
        #region

        // receipt printer Methods
        /// <summary>
        /// Executes and performs the specific command (and with param), and returns the result of receipt printer.
        /// </summary>
        /// <param name="command">The specific command ID that to be executed.</param>
        /// <param name="objSession">Object Session.</param>
        /// <returns>result based on the specific command ID, param, or null.</returns>
        public string ExecuteReceipt(int command, object objSession, int SeqNo)
        {

            IBusinessContext ctx = CTX.Context;
            ContexHelper rcHelper = new ContexHelper(CTX.Context);

            // Only TipReceiptHold takes the hold path; TipReceiptVoid and any other ID, listed or
            // not, go to ProcessTipReceipt. Every branch returns null, so the posExecute call's
            // effects are the only outcome.
            switch (command)
            {
                case Constants.TipReceiptHold:
                    {
                        posExecute.ProcessTipReceiptHold(CTX, objSession, SeqNo);
                        return null;
                    }

                case Constants.TipReceiptVoid:
                    {
                        posExecute.ProcessTipReceipt(CTX, objSession, SeqNo);
                        return null;
                    }

                default:
                    {
                        posExecute.ProcessTipReceipt(CTX, objSession, SeqNo);
                        return null;
                    }
            }
        }



        /// Process hold
        public string ExecuteHoldReceipt(int command, int seqNo)
        {

            IBusinessContext ctx = CTX.Context;
            ContexHelper rcHelper = new ContexHelper(CTX.Context);
            // The command argument is not consulted: every call goes to
            // ProcessTipReceiptHoldShowViewer with seqNo and returns null.
            posExecute.ProcessTipReceiptHoldShowViewer(CTX, seqNo);
            return null;
        }

        #endregion

    }
}
