/*
 * Opens lookup forms as dialogs and returns the record the user picks, or null. Table routes a
 * table name to a typed method and sends any other name to the context manager's generic
 * LookupTable. Each typed method builds its form through FormFactory.CreateLookup with a form id,
 * often a base id plus the subtype. It then calls Prepare where a subtype applies, Open with the
 * rule, action, handler and parameter, then FindByKey and ShowDialog, and reads GetSelected only
 * after OK. A form that cannot be created, an Open that returns false, or a dialog closed any
 * other way yields null.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;

namespace LanteVex.Forms
{
    public class FormLookupManager
    {
        #region ATTRIBUTES

        /// <summary>
        /// Set once by the constructor and never null; every lookup hands it to FormFactory, and
        /// the fallback in Table uses its Manager.
        /// </summary>
        private readonly ModuleContext CTX;

        #endregion ATTRIBUTES

        #region CONTRUCTOR

        internal FormLookupManager(ModuleContext ctx)
        {
            if (ctx == null) throw new ArgumentNullException("context");

            this.CTX = ctx;
        }

        #endregion CONTRUCTOR

        #region METHODS

        /// <summary>
        /// Matches the table name exactly and case-sensitively; a null or unlisted name falls to
        /// the default branch. For example, "Item" with subtype 2 opens item form 951003022.
        /// </summary>
        public ILookupable Table(string table, int subtype, ILookupFormRule rule, string key)
        {
            switch (table)
            {
                case "Item":
                    return this.Item(rule, subtype, key);

                case "ItemMessage":
                    // Item messages have no subtypes, so subtype is not passed on.
                    return this.ItemMessage(rule, key);

                case "Customer":
                    // Subtype 0 is the general customer lookup; any other subtype opens form id
                    // 951003040 plus the subtype, prepared for that subtype.
                    return subtype == 0 ? this.Customer(rule, key) : this.Customer(rule, subtype, key);

                case "Supplier":
                    // The supplier lookup ignores subtype.
                    return this.Supplier(rule, key);

                case "Tender":
                    return this.Tender(rule, subtype, key);

                case "ItemClass":
                    return this.ItemClass(rule, subtype, key);

                default:
                    // Names without a dedicated form use the manager's generic lookup, passed an
                    // empty int array.
                    return this.CTX.Manager.LookupTable(table, subtype, rule, key, new int[0]);
            }
        }

        #endregion METHODS

        #region ITEM LOOKUPS

        /// <summary>
        /// Uses subtype 0, which opens form 951003020 and prepares it for subtype 0.
        /// </summary>
        public borItemBase Item(ILookupFormRule rule, string key)
        {
            return this.Item(rule, 0, key, LookupFormAction.None, null, null);
        }
        public borItemBase Item(ILookupFormRule rule, int subtype, string key)
        {
            return this.Item(rule, subtype, key, LookupFormAction.None, null, null);
        }
        /// <summary>
        /// The form id is the base 951003020 plus subtype, so subtype 3 opens 951003023; Prepare
        /// receives the same subtype before Open.
        /// </summary>
        public borItemBase Item(ILookupFormRule rule, int subtype, string key, LookupFormAction action, LookupFormHandler<borItemBase> handler, string param)
        {
            frmItemList form =
                FormFactory.CreateLookup<frmItemList>(this.CTX, 951003020 + subtype);

            // CreateLookup may return null, in which case no dialog appears and the caller gets
            // null.
            if (form == null) return null;

            form.Prepare(subtype);

            // If Open returns false, the form is never shown.
            if (form.Open<borItemBase>(rule, action, handler, param))
            {
                // The key search runs after Open and before the dialog is shown, so it happens
                // before the user sees the list.
                form.FindByKey(key);

                // Cancel or any close other than OK returns null rather than a selection.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borItemBase>();
                }
            }

            return null;
        }

        #endregion ITEM LOOKUPS

        #region ITEM CLASS LOOKUPS

        /// <summary>
        /// Subtype 1 lists the general classes only (frmItemClassList.Prepare).
        /// </summary>
        public borItemClassBase ItemClass(ILookupFormRule rule, int subtype, string key)
        {
            // Here the base id is frmItemClassList.FORM_ID, again offset by subtype.
            frmItemClassList form =
                FormFactory.CreateLookup<frmItemClassList>(this.CTX, frmItemClassList.FORM_ID + subtype);

            if (form == null) return null;

            form.Prepare(subtype);

            // Item class lookups take no action, handler or parameter from callers.
            if (form.Open<borItemClassBase>(rule, LookupFormAction.None, null, null))
            {
                form.FindByKey(key);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borItemClassBase>();
                }
            }

            return null;
        }

        #endregion ITEM CLASS LOOKUPS

        #region ITEM MESSAGE LOOKUPS

        public borItemMessage ItemMessage(ILookupFormRule rule, string key)
        {
            // A single fixed form id, with no Prepare call.
            frmItemMessageList form =
                FormFactory.CreateLookup<frmItemMessageList>(this.CTX, 951003024);

            if (form == null) return null;

            if (form.Open<borItemMessage>(rule, LookupFormAction.None, null, null))
            {
                form.FindByKey(key);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borItemMessage>();
                }
            }

            return null;
        }

        #endregion ITEM MESSAGE LOOKUPS

        #region TENDER LOOKUPS

        public borTenderBase Tender(ILookupFormRule rule, int subtype, string key)
        {
            // Tender forms use base id 951003100, so subtype 1 opens 951003101.
            frmTenderList form =
                FormFactory.CreateLookup<frmTenderList>(this.CTX, 951003100 + subtype);

            if (form == null) return null;

            form.Prepare(subtype);

            if (form.Open<borTender>(rule, LookupFormAction.None, null, null))
            {
                form.FindByKey(key);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borTenderBase>();
                }
            }

            return null;
        }

        #endregion TENDER LOOKUPS

        #region CUSTOMER LOOKUPS

        /// <summary>
        /// Without a subtype, form 951003040 opens with no Prepare call; Table routes customer
        /// subtype 0 here.
        /// </summary>
        public borCustomerBase Customer(ILookupFormRule rule, string key)
        {
            return this.Customer(rule, key, LookupFormAction.None, null, null);
        }
        /// <summary>
        /// The six-argument overload it calls takes key before subType.
        /// </summary>
        public borCustomerBase Customer(ILookupFormRule rule, int subType, string key)
        {
            return this.Customer(rule, key, subType, LookupFormAction.None, null, null);
        }
        public borCustomerBase Customer(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borCustomerBase> handler, string param)
        {
            frmCustomerList form = FormFactory.CreateLookup<frmCustomerList>(this.CTX, 951003040);

            if (form == null) return null;

            if (form.Open<borCustomerBase>(rule, action, handler, param))
            {
                form.FindByKey(key);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borCustomerBase>();
                }
            }

            return null;
        }
        public borCustomerBase Customer(ILookupFormRule rule, string key, int subType, LookupFormAction action, LookupFormHandler<borCustomerBase> handler, string param)
        {
            // For example, subType 2 opens form 951003042, and Prepare(2) runs before Open.
            frmCustomerList form = FormFactory.CreateLookup<frmCustomerList>(this.CTX, 951003040 + subType);

            if (form == null) return null;

            form.Prepare(subType);

            if (form.Open<borCustomerBase>(rule, action, handler, param))
            {
                form.FindByKey(key);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borCustomerBase>();
                }
            }

            return null;
        }

        #endregion CUSTOMER LOOKUPS

        #region SUPPLIER LOOKUPS

        public borSupplierBase Supplier(ILookupFormRule rule, string key)
        {
            return this.Supplier(rule, key, LookupFormAction.None, null, null);
        }
        public borSupplierBase Supplier(ILookupFormRule rule, string key, LookupFormAction action, LookupFormHandler<borSupplierBase> handler, string param)
        {
            // Supplier lookups always use form 951003050, with no subtype.
            frmSupplierList form = FormFactory.CreateLookup<frmSupplierList>(this.CTX, 951003050);

            if (form == null) return null;

            if (form.Open<borSupplierBase>(rule, action, handler, param))
            {
                form.FindByKey(key);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.GetSelected<borSupplierBase>();
                }
            }

            return null;
        }

        #endregion SUPPLIER LOOKUPS
    }
}
