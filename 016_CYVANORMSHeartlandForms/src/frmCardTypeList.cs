/*
 * Card type maintenance form. It loads one card type edit record through boCardType, binds that
 * record's list of card entries to a grid, and saves the record after validation. The grid shows
 * each entry's description as read-only and its card type as a dropdown filled from the
 * TenderCardType enum. After layout and after each cell update, EnableCells opens or locks the
 * cash back, signature limit and mask cells for each row according to its card type.
 * BeforeCellUpdate and BeforeExitMode filter values as they are entered, and SaveRecord checks
 * masks and cash back settings before calling Update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CYVANO.Heartland.Common;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.Forms
{
    public class frmCardTypeList : DRADETO.Welvodor.Forms.frmBaseCardRec
    {
        public const int FORM_ID = 1050110009;

        public static string FORM_NAME { get { return CYVANO.Heartland.Common.ResHeartlandText.Text("FRM_CardType"); } }
        public static string FORM_MENU { get { return CYVANO.Heartland.Common.ResHeartlandText.Text("FRM_CardType_MENU"); } }

        /// <summary>
        /// Module context passed to the base form, the grid manager, translation and the posExecute
        /// calls.
        /// </summary>
        private readonly ModuleContext CTX;
        /// <summary>
        /// Business object created through ObjectFactory. It supplies edit records and access
        /// checks, and its ConfirmAction event is routed to the standard dialog.
        /// </summary>
        private readonly boCardType BO;
        /// <summary>
        /// Record currently being edited. It stays null until InitRecord succeeds, so until then
        /// RecordID is 0 and HasChanges is false.
        /// </summary>
        private borCardTypeEdit BOR;
        /// <summary>
        /// Value list named DeviceConnected that holds the TenderCardType items; it becomes the
        /// dropdown of the CardType column.
        /// </summary>
        private ValueList vlDevice;
        private Button cmdCancel;
        private System.ComponentModel.IContainer components;
        private DRADETO.Welvodor.Forms.RrAdvGrid grdCardType;
        /// <summary>
        /// Binding source that sits between the grid and BOR.CardTypes.List; InitRecord swaps its
        /// DataSource for each loaded record.
        /// </summary>
        private System.Windows.Forms.BindingSource lstCardType;

        /// <summary>
        /// Parameterless constructor: after the designer setup it creates cmdCancel and hooks its
        /// Click handler. No context, business object or grid manager is set up on this path.
        /// </summary>
        public frmCardTypeList()
        {
            InitializeComponent();
            cmdCancel = new System.Windows.Forms.Button();
            this.cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            this.Close();
            this.Dispose();
            System.GC.Collect();
        }

        /// <summary>
        /// Main constructor. The business object is built before InitializeComponent, and the grid
        /// manager and value list are created after it, because both need grdCardType to exist.
        /// </summary>
        public frmCardTypeList(ModuleContext context)
            : base(context)
        {
            this.FormID = FORM_ID;

            CTX = context;
            BO = (boCardType)(ObjectFactory.GetObject(typeof(boCardType), context.Context));

            InitializeComponent();

            posExecute.DeleteCardType(CTX);

            this.btnRecCopy.SharedProps.Enabled = true;
            this.btnRecPrint.SharedProps.Visible = true;

            // GetCardGridLayout is handed to the grid manager as the layout callback. AutoFit is
            // turned off so the 150-pixel column widths stay as given.
            this.grdCardType.CreateManager(CTX, GetCardGridLayout);
            this.grdCardType.Config.DefaultSettings.AutoFit = rrGridAutoFit.None;

            vlDevice = grdCardType.Grid.DisplayLayout.ValueLists.Add("DeviceConnected");
            vlDevice.DisplayStyle = ValueListDisplayStyle.DisplayText;
            // Fills the value list with one item per TenderCardType value, using the text from
            // rhCardType. The CardType cell therefore shows text while storing the enum value.
            FormOptionText.StringToValueListCollection(typeof(CYVANO.Heartland.Common.TenderCardType), vlDevice.ValueListItems, CYVANO.Heartland.Common.rhCardType.Option.Text.CardTypeEnum(false));
            BO.ConfirmAction += DRADETO.Welvodor.Forms.Dialog.ConfirmAction;
        }

        protected override void FormUnloaded()
        {
            base.FormUnloaded();
        }
        protected override int RecordID
        {
            get { return BOR == null ? 0 : BOR.ID; }
        }

        protected override bool HasChanges
        {
            get { return BOR == null ? false : BOR.HasChanges(); }
        }

        /// <summary>
        /// Access checks are delegated to the business object.
        /// </summary>
        protected override bool AccessOK(AccessTokenType access)
        {
            return BO.AccessOK(access);
        }

        /// <summary>
        /// Layout callback for the grid manager: one band with only the Description and CardType
        /// columns, each 150 wide. The index argument is not used.
        /// </summary>
        private rrListLayout GetCardGridLayout(int index)
        {
            rrListLayout L = new rrListLayout();
            rrGridBand B;

            B = L.AddBand();
            B.AddColumn("Description", 150, true, false, false);
            B.AddColumn("CardType", 150, true, false, false);
            return L;
        }

        protected override void InitMode(bool readOnly)
        {
            base.InitMode(readOnly);
        }

        protected override void InitForm()
        {
            base.InitForm();

            // Loads saved grid settings keyed by this form's ID.
            grdCardType.Config.Load(FORM_ID);

        }

        /// <summary>
        /// Opens the record with the given ID in standard edit mode; the action argument is not
        /// used. If the business object returns no record, this returns false and leaves the grid
        /// unbound. Otherwise, rebinding the list makes the grid rebuild its layout, which runs
        /// InitializeLayout and EnableCells.
        /// </summary>
        protected override bool InitRecord(CardFormAction action, int ID)
        {
            BOR = BO.Edit(ID, borCardTypeEditMode.Standard);
            if (BOR == null)
                return false;

            lstCardType.DataSource = BOR.CardTypes.List;
            return true;
        }

        protected override Boolean SaveRecord(int action)
        {
            // Commits the cell still being edited into the bound entry, so that the checks below
            // and Update see the last entered value.
            grdCardType.Grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            Boolean IsSupport = false;

            // First pass over the entries: validate each entry's masks and note whether any entry
            // has cash back turned on.
            foreach (borCardEdit c in BOR.CardTypes)
            {
                if (!string.IsNullOrEmpty(c.RejectedMask))
                {
                    // RejectedMask is a comma-separated list. Each piece is trimmed and compared
                    // with the trimmed ValidationMask character by character. Example:
                    // ValidationMask "4*" and RejectedMask "5*, 4*" match on the second piece, so
                    // the message appears and nothing is saved.
                    String[] str = c.RejectedMask.Split(',');
                    for (int i = 0; i < str.Count(); i++)
                    {
                        if (c.ValidationMask.Trim().SequenceEqual(str[i].Trim()))
                        {
                            System.Windows.Forms.MessageBox.Show("Sorry, but a duplicate Reject Mask(s) exists in the validation mask for Tender Description " + c.Description, "CYVANO RMS Heartland Payment Processing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                            return false;
                        }
                    }
                }

                // SupportCashBack is stored as a number, and any non-zero value counts as enabled.
                if (Convert.ToBoolean(c.SupportCashBack))
                    IsSupport = true;
            }

            if (IsSupport)
            {
                // Cash back needs a cash tender. An empty ID or "0" is treated as no cash tender
                // found.
                string CashTenderID = posExecute.GetCashTenderID(CTX);

                if (!string.IsNullOrEmpty(CashTenderID) && CashTenderID != "0")
                {
                }
                else
                {
                    // With no cash tender, the user chooses. Yes clears SupportCashBack on every
                    // entry and the save goes ahead; No cancels the save without writing anything.
                    if (System.Windows.Forms.MessageBox.Show("No CASH tender found with default currency Or with exchnage rate 1, Cash Back will not work.\n\rDo you want to continue?", "CYVANO RMS Heartland Payment Processing", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (borCardEdit c in BOR.CardTypes)
                        {
                            c.SupportCashBack = 0;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Persists the record only after all the checks above have passed.
            BOR.Update();

            return true;
        }

        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            // PRINT is handled here by doing nothing, so the base print handling never runs; every
            // other tool goes to the base form.
            switch (e.Tool.Key)
            {
                case "PRINT":
                    break;
                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        #region Friend Methods

        internal void SetParent()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Ignores both arguments and reloads the current record using the form's current Action
        /// and RecordID.
        /// </summary>
        public void SynchRecord(int ID, int param)
        {
            InitRecord(Action, this.RecordID);
        }
        
        /// <summary>
        /// Loads record 0 in view mode and returns true whatever InitRecord returned.
        /// </summary>
        public bool Open()
        {
            InitRecord(CardFormAction.View, 0);

            return true;
        }
        #endregion

        /// <summary>
        /// Runs whenever the grid builds its layout. Description is shown but disabled, CardType
        /// becomes a dropdown on vlDevice, and every other bound column is hidden and kept out of
        /// the column chooser. EnableCells then sets per-row edit rights on those columns.
        /// </summary>
        private void grdCardType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            grdCardType.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Description":
                        col.Header.Caption = CYVANO.Heartland.Common.rhCardType.Field.Description;
                        col.CellActivation = Activation.Disabled;

                        break;
                    case "CardType":
                        col.Header.Caption = "Card Type";
                        col.ValueList = this.vlDevice;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        col.CellActivation = Activation.AllowEdit;
                        break;
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                        break;
                }
            }

            EnableCells();
        }

        /// <summary>
        /// Sets edit rights for each row from its card type. Each row is first reset to the
        /// defaults, so a row whose type changed loses rights it had before. Example: a CreditAmex
        /// row gets CashBackLimit and SupportCashBack editable with SignCashLimit locked. A
        /// CreditVisa row gets only SignCashLimit opened. An Other row also has both masks locked.
        /// </summary>
        private void EnableCells()
        {
            foreach (UltraGridRow c in grdCardType.Grid.Rows)
            {
                c.Cells["CashBackLimit"].Activation = Activation.NoEdit;
                c.Cells["SupportCashBack"].Activation = Activation.NoEdit;
                c.Cells["SignCashLimit"].Activation = Activation.NoEdit;
                c.Cells["ValidationMask"].Activation = Activation.AllowEdit;
                c.Cells["RejectedMask"].Activation = Activation.AllowEdit;

                // The cell value is cast straight to TenderCardType, so the CardType cell must
                // hold a value of that enum.
                if ((TenderCardType)c.Cells["CardType"].Value == TenderCardType.CreditAmex || (TenderCardType)c.Cells["CardType"].Value == TenderCardType.CreditFleet)
                {
                    c.Cells["CashBackLimit"].Activation = Activation.AllowEdit;
                    c.Cells["SupportCashBack"].Activation = Activation.AllowEdit;
                }
                if ((TenderCardType)c.Cells["CardType"].Value == TenderCardType.CreditMaster || (TenderCardType)c.Cells["CardType"].Value == TenderCardType.CreditVisa || (TenderCardType)c.Cells["CardType"].Value == TenderCardType.Debit)
                {
                    c.Cells["SignCashLimit"].Activation = Activation.AllowEdit;
                }

                if ((TenderCardType)c.Cells["CardType"].Value == TenderCardType.Other)
                {
                    c.Cells["ValidationMask"].Activation = Activation.NoEdit;
                    c.Cells["RejectedMask"].Activation = Activation.NoEdit;
                }


            }
        }

        /// <summary>
        /// Hides the extra save tools and the New, Refresh and Print tools, then translates the
        /// form and the grid headers.
        /// </summary>
        private void grdCardType_Load(object sender, EventArgs e)
        {
            this.ToolBar.Tools["SAVE2"].SharedProps.Visible = false;
            this.ToolBar.Tools["SAVE3"].SharedProps.Visible = false;
            this.ToolBar.Tools["NEW"].SharedProps.Visible = false;
            this.ToolBar.Tools["REFRESH"].SharedProps.Visible = false;
            this.ToolBar.Tools["PRINT"].SharedProps.Visible = false;

            //for translation
            CTX.Translate.TranslateForm(this);
            Infragistics.Win.UltraWinGrid.UltraGrid oGrid = grdCardType.Grid;
            CTX.Translate.TranslateInfragisticsHeirarchicalFlexGrid(oGrid);
        }

        /// <summary>
        /// Filters edits before they reach the bound entry; setting Cancel keeps the cell's old
        /// value.
        /// </summary>
        private void grdCardType_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // Only CreditAmex and CreditFleet rows may switch cash back on. On other rows a
                // true value is refused, while false is accepted.
                case "SupportCashBack":
                    if ((TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.CreditAmex && (TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.CreditFleet)
                    {
                        if (Convert.ToBoolean(e.NewValue) == true)
                        {
                            e.Cancel = true;
                        }
                    }
                    break;
                // On rows of other card types, an empty value or a negative amount is refused,
                // while zero or a positive amount is accepted: for example, -5 is refused while 0
                // and 12.50 are kept. On CreditAmex and CreditFleet rows only an empty value is
                // refused.
                case "CashBackLimit":
                    if ((TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.CreditAmex && (TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.CreditFleet)
                    {
                        if (e.NewValue == DBNull.Value)
                        {
                            e.Cancel = true;
                        }
                        else if (Convert.ToDecimal(e.NewValue) > 0)
                        {

                        }
                        else if (Convert.ToDecimal(e.NewValue) != 0)
                        {
                            e.Cancel = true;
                        }

                    }
                    else
                    {
                        if (e.NewValue == DBNull.Value)
                        {
                            e.Cancel = true;
                        }
                    }
                    break;

                case "SignCashLimit":
                    if ((TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.CreditMaster || (TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.CreditVisa || (TenderCardType)e.Cell.Row.Cells["CardType"].Value != TenderCardType.Debit)
                    {
                        if (e.NewValue == DBNull.Value)
                        {
                            e.Cancel = true;
                        }
                        else if (Convert.ToDecimal(e.NewValue) > 0)
                        {

                        }
                        else if (Convert.ToDecimal(e.NewValue) != 0)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (e.NewValue == DBNull.Value)
                    {
                        e.Cancel = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// When the cell being left is blank, non-mask columns are set to 0 and the two mask
        /// columns to an empty string, instead of staying empty.
        /// </summary>
        private void grdCardType_BeforeExitMode(object sender, BeforeExitEditModeEventArgs e)
        {
            if (grdCardType.Grid.ActiveCell.Text == "")
            {
                if (grdCardType.Grid.ActiveCell.Column.Key != "ValidationMask" && grdCardType.Grid.ActiveCell.Column.Key != "RejectedMask")
                {
                    grdCardType.Grid.ActiveCell.Value = 0;
                }
                else
                {
                    if (grdCardType.Grid.ActiveCell.Text == "")
                        grdCardType.Grid.ActiveCell.Value = "";
                }
            }
        }

        private void grdCardType_CellChange(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Key character 27 is Escape; it closes and disposes the form.
        /// </summary>
        private void frmCardTypeList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                Close();
                Dispose();
            }
        }

        private void grdCardType_CellListChange(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Re-applies edit rights after every committed change, so picking a new CardType
        /// immediately opens or locks that row's cells.
        /// </summary>
        private void grdCardType_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnableCells();
        }

        /// <summary>
        /// Disposes the designer components container before the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: places the grid, docked to fill, in the base form's card panel and binds
        /// it to lstCardType. It also wires the grid, Escape key and load handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCardTypeList));
            this.grdCardType = new DRADETO.Welvodor.Forms.RrAdvGrid();
            this.lstCardType = new System.Windows.Forms.BindingSource(this.components);
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCardType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.grdCardType);
            this.pnlCard.Location = new System.Drawing.Point(0, 28);
            this.pnlCard.Size = new System.Drawing.Size(340, 301);
            // 
            // grdCardType
            // 
            this.grdCardType.DataMember = "";
            this.grdCardType.DataSource = this.lstCardType;
            this.grdCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCardType.Location = new System.Drawing.Point(0, 0);
            this.grdCardType.Name = "grdCardType";
            this.grdCardType.Size = new System.Drawing.Size(340, 301);
            this.grdCardType.TabIndex = 0;
            this.grdCardType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCardType_InitializeLayout);
            this.grdCardType.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdCardType_BeforeCellUpdate);
            this.grdCardType.BeforeExitMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdCardType_BeforeExitMode);
            this.grdCardType.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdCardType_CellChange);
            this.grdCardType.CellListChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdCardType_CellListChange);
            this.grdCardType.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdCardType_AfterCellUpdate);
            this.grdCardType.Load += new System.EventHandler(this.grdCardType_Load);
            // 
            // frmCardTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(340, 329);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCardTypeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Card Types";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCardTypeList_KeyPress);
            this.pnlCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCardType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
