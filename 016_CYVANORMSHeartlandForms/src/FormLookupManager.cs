/*
 * Opens modal lookup forms and returns what the user picks: one row, or for de-authorization a
 * list of flagged rows. Each form-based lookup follows one path: FormFactory creates the form from
 * the shared module context, Open receives the rule, action, handler and param, FindByKey
 * positions on the key, any filter is applied, and ShowDialog runs the screen. A result comes back
 * only when the dialog ends with OK; a form that cannot be created, a false Open or any other
 * dialog result gives null. Short overloads pass LookupFormAction.None with a null handler and
 * param to the full versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using CYVANO.Heartland.AddIn;
using CYVANO.RMS.Heartland.BO;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.Forms
{
    public class FormLookupManager
    {
        #region Declarations

        /// <summary>
        /// Module context passed to every FormFactory call and, through its Context, to
        /// ContexHelper; it is assigned once in the constructor and is readonly.
        /// </summary>
        private readonly ModuleContext CTX;

        #endregion


        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly can create the manager; a null context is
        /// rejected here rather than surfacing later inside a lookup.
        /// </summary>
        internal FormLookupManager(ModuleContext ctx)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException("Context");
            }

            CTX = ctx;
        }

        #endregion

        /// <summary>
        /// Opens no form itself: the table name, subtype, rule and key go straight to the context's
        /// Manager.LookupTable, and its result is returned unchanged.
        /// </summary>
        public DRADETO.Welvodor.Common.ILookupable Table(string table, int subtype, ILookupFormRule rule, string key)
        {
            return this.CTX.Manager.LookupTable(table, subtype, rule, key);
        }


        public borTipTranListBase TipTranList(ILookupFormRule rule, string key, short tranType, short authType)
        {
            return this.TipTranList(rule, key, LookupFormAction.None, null, null, tranType, authType);
        }
        
        /// <summary>
        /// Single-selection tip lookup. The key and the PrepareFilter values are applied only after
        /// Open returns true and before ShowDialog runs the form.
        /// </summary>
        public borTipTranListBase TipTranList(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borTipTranListBase> handler, string param, short tranType, short authType)
        {
            frmTipTranList frm = FormFactory.CreateLookup<frmTipTranList>(CTX);
            if (frm == null) return null;


            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);
                frm.PrepareFilter(tranType, authType);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ContexHelper rcHelper = new ContexHelper(CTX.Context);
                    // The selection is read before Close and Dispose, while the form still exists;
                    // a dialog that ends other than OK leads to the null at the end.
                    borTipTranListBase ret = frm.GetSelected<borTipTranListBase>();
                    frm.Close();
                    frm.Dispose();
                    return ret;
                }
            }

            return null;
        }
        
        public List<borTipTranListBase> TipTranListDeAuth(ILookupFormRule rule, string key, short tranType, short authType)
        {
            return this.TipTranListDeAuth(rule, key, LookupFormAction.None, null, null, tranType, authType);
        }
        
        /// <summary>
        /// Multi-selection variant of the same form: AuthStep is set to TipStep.DeAuthLookup before
        /// Open is called.
        /// </summary>
        public List<borTipTranListBase> TipTranListDeAuth(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borTipTranListBase> handler, string param, short tranType, short authType)
        {
            frmTipTranList frm = FormFactory.CreateLookup<frmTipTranList>(CTX);
            if (frm == null) return null;
            frm.AuthStep = TipStep.DeAuthLookup;

            

            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);
                frm.PrepareFilter(tranType, authType);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ContexHelper rcHelper = new ContexHelper(CTX.Context);
                    // Takes every row of the list, not only the highlighted one; the loop below
                    // decides which rows to keep using their SelectToDeAuth flag.
                    borTipTranListBase[] ret = frm.GetAllList<borTipTranListBase>();

                    // Starts empty, so an OK with nothing flagged returns an empty list rather
                    // than null; null is reserved for a dialog that is not confirmed. Example:
                    // rows flagged true, false, true give a list holding the first and third rows,
                    // in list order.
                    List<borTipTranListBase> lstDeAuth = new List<borTipTranListBase>();
                    if (ret != null && ret.Count() > 0)
	                {
                        foreach (borTipTranListBase element in ret)
                        {
                            if (element.SelectToDeAuth == true)
                            {
                                lstDeAuth.Add(element);
                            }
                        }
	                }

                    frm.Close();
                    frm.Dispose();
                    return lstDeAuth;
                }
            }

            return null;
        }


        /// <summary>
        /// Routes to the five-argument overload, which also sets IsDelVisible.
        /// </summary>
        public borTokenListBase TokenList(ILookupFormRule rule, string key)
        {
            return this.TokenList(rule, key, LookupFormAction.None, null, null);
        }


        /// <summary>
        ///  Customer profile token lookup screen stack fix added by adding an additional screen with complete PO list
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public borTokenListBase POList(ILookupFormRule rule, string key)
        {
            return this.POList(rule, key, LookupFormAction.None, null, null);
        }
        
        /// <summary>
        /// Routes to the customer overload; a CustomerID of 0 means no customer filter is applied.
        /// </summary>
        public borTokenListBase TokenList(ILookupFormRule rule, string key, int CustomerID)
        {
            return this.TokenList(rule, key, LookupFormAction.None, null, null, CustomerID);
        }



        /// <summary>
        /// IsDelVisible is set before Open; the customer overload below does not set it.
        /// </summary>
        public borTokenListBase TokenList(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borTokenListBase> handler, string param)
        {
            frmTokenList frm = FormFactory.CreateLookup<frmTokenList>(CTX);

            if (frm == null) return null;

            //Add delete button on Token screen
            frm.IsDelVisible = true;

            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ContexHelper rcHelper = new ContexHelper(CTX.Context);
                    borTokenListBase ret = frm.GetSelected<borTokenListBase>();
                    frm.Close();
                    frm.Dispose();
                    return ret;
                }
            }

            return null;
        }

        /// <summary>
        /// Opens frmTranHistory rather than frmTokenList but still reads the selection as
        /// borTokenListBase; on OK the selection is returned directly.
        /// </summary>
        public borTokenListBase POList(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borTokenListBase> handler, string param)
        {
            frmTranHistory frm = FormFactory.CreateLookup<frmTranHistory>(CTX);

            if (frm == null) return null;

            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ContexHelper rcHelper = new ContexHelper(CTX.Context);
                    borTokenListBase ret = frm.GetSelected<borTokenListBase>();
                    return ret;
                }
            }

            return null;
        }

        public borTokenListBase TokenList(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borTokenListBase> handler, string param,int customerID)
        {
            frmTokenList frm = FormFactory.CreateLookup<frmTokenList>(CTX);

            if (frm == null) return null;

            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);

                // An ID of 0 means no customer: the filter is applied only for a nonzero ID, and
                // only after FindByKey has run.
                if (customerID != 0)
                {
                    frm.PrepareFilter(customerID);
                }

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ContexHelper rcHelper = new ContexHelper(CTX.Context);
                    borTokenListBase ret = frm.GetSelected<borTokenListBase>();
                    frm.Close();
                    frm.Dispose();
                    return ret;
                }
            }

            return null;
        }


        public borLoginCashier LoginCashier(ILookupFormRule rule, string key)
        {
            return this.LoginCashier(rule, key, LookupFormAction.None, null, null);
        }


        /// <summary>
        /// Unlike the other lookups, this one passes frmEmployeeList.FORM_ID explicitly to
        /// CreateLookup; on OK the selection is returned as borLoginCashier straight from the form.
        /// </summary>
        public borLoginCashier LoginCashier(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borLoginCashier> handler, string param)
        {
            frmEmployeeList frm = FormFactory.CreateLookup<frmEmployeeList>(CTX, frmEmployeeList.FORM_ID);
            if (frm == null) return null;


            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return frm.GetSelected<borLoginCashier>();
                }
            }

            return null;
        }

        public borReceiptReprintBase ReceiptReprint(ILookupFormRule rule, string key)
        {
            return this.ReceiptReprint(rule, key, LookupFormAction.None, null, null);
        }

        public borReceiptReprintBase ReceiptReprint(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borReceiptReprintBase> handler, string param)
        {
            frmReceiptReprint frm = FormFactory.CreateLookup<frmReceiptReprint>(CTX);
            if (frm == null) return null;

            // The default filter is applied before Open, whereas the tip and token filters are
            // applied after Open and FindByKey.
            frm.PrepareDefaultFilter();

            if (frm.Open(rule, action, handler, param))
            {
                frm.FindByKey(key);

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ContexHelper rcHelper = new ContexHelper(CTX.Context);
                    borReceiptReprintBase ret = frm.GetSelected<borReceiptReprintBase>();
                    frm.Close();
                    frm.Dispose();
                    return ret;
                }
            }

            return null;
        }
    }
}
