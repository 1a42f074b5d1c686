/*
 * Shows each register in a grid so the user can pick a connected device and a device IP address
 * for it, and limits how many registers may have a device to the license's location count. The
 * constructor gets the business object from the factory, gives the grid a layout callback and
 * fills a value list with the device options. InitRecord opens an edit record in multiple mode and
 * binds its Device list, through the binding source, to the grid. The cell-update handler rejects
 * an IP address that another row already holds. SaveRecord commits the active row, counts
 * registers with a device, and saves only when that count is within the license.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.BO;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using CYVANO.RMS.Heartland.BO;

namespace CYVANO.RMS.Heartland.Forms
{
    public class frmDeviceSettingsCard : frmBaseCardRec
    {
        /// <summary>
        /// Used both as the base FormID and as the key that InitForm loads the saved grid
        /// configuration with.
        /// </summary>
        public const int FORM_ID = 1050110003;
        private readonly ModuleContext CTX;
        private readonly boDevoiceCode BO;
        /// <summary>
        /// Null until InitRecord succeeds; RecordID and HasChanges check for null before using it.
        /// </summary>
        private borDevoiceCodeEdit BOR;
        /// <summary>
        /// The list of device choices for the DeviceConnected column; it is filled in the
        /// constructor, before the grid lays out its columns.
        /// </summary>
        private ValueList vlDevice;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource lstRegList;
        private RrAdvGrid grdRegList;

        #region constructor/init
        public static string FORM_NAME
        {
            get
            {
                return CYVANO.Heartland.Common.ResHeartlandText.Text("FRM_REGCONFIG");
            }
        }

        public static string FORM_MENU
        {
            get
            {
                return ResHeartlandText.Text("FRM_REGCONFIG_MENU");
            }
        }

        /// <summary>
        /// Only builds the controls, so CTX and BO stay unset.
        /// </summary>
        public frmDeviceSettingsCard()
        {
            InitializeComponent();
        }

        public frmDeviceSettingsCard(ModuleContext context) : base(context)
        {
            FormID = FORM_ID;

            this.CTX = context;
            this.BO = ((boDevoiceCode)(ObjectFactory.GetObject(typeof(boDevoiceCode), context.Context)));

            InitializeComponent();

            // allow copy to clipboard
            btnRecCopy.SharedProps.Enabled = true;
            // print enabled
            btnRecPrint.SharedProps.Visible = true;
            // init grids

            grdRegList.CreateManager(CTX, new GridLayoutReader(this.GetRegGridLayout));
            grdRegList.Config.DefaultSettings.AutoFit = rrGridAutoFit.Off;
            // The list gets the same key as the column that uses it in InitializeLayout.
            vlDevice = grdRegList.Grid.DisplayLayout.ValueLists.Add("DeviceConnected");
            vlDevice.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            
            // DEVICE
            FormOptionText.StringToValueListCollection(typeof(enumHeartlandDevice), vlDevice.ValueListItems, rhDeviceSettings.Option.Text.DeviceConnectedEnum(false));

            // Confirmation requests raised by the business object are answered through the shared
            // dialog helper.
            BO.ConfirmAction += new ConfirmActionEventHandler(Dialog.ConfirmAction);
        }

        protected override void FormUnloaded()
        {
            base.FormUnloaded();
        }

        protected override int RecordID
        {
            get
            {
                return (BOR == null ? 0 : BOR.ID);
            }
        }

        protected override bool HasChanges
        {
            get
            {
                return (BOR == null) ? false : BOR.HasChanges();
            }
        }

        protected override bool AccessOK(AccessTokenType access)
        {
            return BO.AccessOK(access);
        }

        /// <summary>
        /// The index argument is not used; one band with five columns is always returned.
        /// </summary>
        private rrListLayout GetRegGridLayout(int index)
        {
            rrListLayout result = new rrListLayout();
            rrGridBand bnd = result.AddBand();
            bnd.AddColumn("RegisterID", 100, true, false, false);
            bnd.AddColumn("Number", 150, true, false, false);
            bnd.AddColumn("Name", 150, true, false, false);
            bnd.AddColumn("DeviceConnected", 150, true, false, false);
            bnd.AddColumn("ServerAddress", 120, true, false, false);

            return result;
        }

        protected override void InitMode(bool readOnly)
        {
            base.InitMode(readOnly);            
        }

        protected override void InitForm()
        {
            base.InitForm();
            // The saved column configuration loads after the base form has set up.
            grdRegList.Config.Load(FORM_ID);
        }

        protected override bool InitRecord(CardFormAction action, int ID)
        {
            // A null result means the record could not be opened, and returning false tells the
            // base form so.
            BOR = this.BO.Edit(ID, borDevoiceCodeEditMode.Multiple);

            if (BOR == null)
            {
                return false;
            }

            int loc = this.CTX.License.Location;

            // The grid reads its rows from this binding source, so each register row is one item
            // of the Device list.
            lstRegList.DataSource = BOR.Device.List;

            return true;
        }

        protected override bool SaveRecord(int action)
        {
            int ExEnabledRegs=0;
            // Commits a pending cell edit first, so the count below sees the latest dropdown
            // choice.
            this.grdRegList.Grid.PerformAction(UltraGridAction.SaveRow);

            foreach (borDCodeEdit Device in this.BOR.Device)
            {
                if (Device.DeviceConnected != enumHeartlandDevice.NotUsed)
                {
                    ExEnabledRegs++;
                }
            }
            // Example: with a license location of 3, four registers set to something other than
            // NotUsed gives 4 > 3, so the warning shows and Update is skipped; exactly three
            // passes.
            if (ExEnabledRegs > CTX.License.Location)
            {
                // The button the user picks is not read; either way the save returns false.
                System.Windows.Forms.MessageBox.Show(string.Format("Module registration allowed to configure only {0} register(s).",Convert.ToString(CTX.License.Location)), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return false;
            }

            BOR.Update();

            return true;
        }

        protected override void ToolbarClicked(ToolClickEventArgs e)
        {

            string toolKey = e.Tool.Key;
            switch (toolKey)
            {
                // A click on the print tool is consumed here and does nothing; every other tool
                // key goes to the base handler.
                case "PRINT":
                    break;
                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        internal void SetParent()
        {
        }

        public void SynchRecord(int ID, int param)
        {
            // Reloads using the base Action and the current RecordID; neither ID nor param is
            // read.
            InitRecord(Action, RecordID);
        }

        public bool Open()
        {
            // Loads with ID 0 in view mode.
            InitRecord(CardFormAction.View, 0);

            return true;
        }
        
        private void grdRegList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Updates are allowed on the whole layout, and each column's CellActivation then
            // decides whether its cells are editable.
            grdRegList.Grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;            
            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                switch (col.Key)
                {

                    case "RegisterID":
                        {
                            col.Header.Caption = rhDeviceSettings.Field.RegisterID;
                            col.CellActivation = Activation.NoEdit;
                            break;
                        }
                    case "Number":
                        {
                            col.Header.Caption = rhDeviceSettings.Field.Number;
                            col.CellActivation = Activation.NoEdit;
                            break;
                        }
                    case "Name":
                        {
                            col.Header.Caption = rhDeviceSettings.Field.Name;
                            col.CellActivation = Activation.NoEdit;
                            break;
                        }                                        
                    case "DeviceConnected":
                        {
                            col.Header.Caption = "Device";
                            col.ValueList = vlDevice;
                            // The dropdown accepts only items from the device value list.
                            col.Style = ColumnStyle.DropDownList;
                            col.CellActivation = Activation.AllowEdit;
                            break;
                        }
                    case "ServerAddress":
                        {
                            col.Header.Caption = "Device IP Address";
                            col.CellActivation = Activation.AllowEdit;
                            break;
                        }
                    default:
                        {
                            // Any bound column not named above is hidden and kept out of the
                            // column chooser.
                            col.Hidden = true;
                            col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                            break;
                        }
                }
            }
        }

        private void frmDeviceSettingsCard_Load(object sender, EventArgs e)
        {
            // Hides the toolbar tools that this form does not use.
            ToolBar.Tools["SAVE2"].SharedProps.Visible = false;
            ToolBar.Tools["SAVE3"].SharedProps.Visible = false;
            ToolBar.Tools["NEW"].SharedProps.Visible = false;
            ToolBar.Tools["REFRESH"].SharedProps.Visible = false;
            ToolBar.Tools["PRINT"].SharedProps.Visible = false;
        }

        private void grdRegList_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "ServerAddress":
                    // DBNull and empty values skip the check, so an address can be cleared.
                    if (e.NewValue != DBNull.Value && e.NewValue != "" &&  !string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        bocDevoiceCodeEdit BO = BOR.Device;
                        if (BO.Where(s => s.ServerAddress.ToUpper() == e.NewValue.ToString().ToUpper()).Count() > 0)
                        {
                            e.Cancel = true;
                        }
                    }
                    break;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceSettingsCard));
            this.lstRegList = new System.Windows.Forms.BindingSource(this.components);
            this.grdRegList = new RrAdvGrid();
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRegList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.grdRegList);
            this.pnlCard.Location = new System.Drawing.Point(0, 28);
            this.pnlCard.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCard.Size = new System.Drawing.Size(695, 305);
            // 
            // grdRegList
            // 
            this.grdRegList.DataMember = "";
            this.grdRegList.DataSource = this.lstRegList;
            this.grdRegList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRegList.Location = new System.Drawing.Point(0, 0);
            this.grdRegList.Margin = new System.Windows.Forms.Padding(4);
            this.grdRegList.Name = "grdRegList";
            this.grdRegList.Size = new System.Drawing.Size(695, 305);
            this.grdRegList.TabIndex = 8;
            this.grdRegList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdRegList_InitializeLayout);
            this.grdRegList.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdRegList_BeforeCellUpdate);
            // 
            // frmDeviceSettingsCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 333);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmDeviceSettingsCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Settings";
            this.Load += new System.EventHandler(this.frmDeviceSettingsCard_Load);
            this.pnlCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRegList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
