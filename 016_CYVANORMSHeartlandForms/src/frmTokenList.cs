/*
 * A modal form lists stored payment card tokens in a grid, filtered by customer, and lets the user
 * either mark one token as the default or delete tokens. It runs in one of two modes chosen by
 * IsDelVisible: default mode shows SetDefault, OK and the IsDefault column, while delete mode
 * shows only the DeleteToken command and ignores row double-clicks. The layout overrides read the
 * flag, so it applies to layouts run after it is set. PrepareFilter loads the rows. SetDefault and
 * DeleteToken read the hidden ID cell of the active row and pass it, with the module context, to
 * posExecute to persist the change.
 */
#region Using

using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using CYVANO.Heartland.Common;
using CYVANO.RMS.Heartland.BO;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;

#endregion

namespace CYVANO.RMS.Heartland.Forms
{
    public class frmTokenList : frmBaseListEdit
    {
        #region Constructor

        /// <summary>
        /// Fetches the token list business object from the module context and opens the form
        /// modally. It also turns on grid editing so that SetDefault can write into the IsDefault
        /// cells.
        /// </summary>
        public frmTokenList(ModuleContext context) : base(context)
        {
            MinimumSize = new System.Drawing.Size(640, 400);
            FormID = FORM_ID;
            CTX = context;
            BO = GetObject<boTokenList>(context.Context);
            Mode = ListEditFormMode.Modal;

            ListGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

            ListConfig.RecLimitType = rrListRecLimitType.ShowFirstorLast;
            this.Text = FORM_NAME;

        }
        /// <summary>
        /// SetDefault is shown here in both modes, but in delete mode LayoutGrid hides it again.
        /// DeleteToken is visible only when _isDelVisible is true.
        /// </summary>
        protected override void LayoutForm(ListFormAction action)
        {

            base.LayoutForm(action);
            EnableToolBarCommand(ToolbarCommand.Save);
            ValidateToolBarCommand();
            ToolBar.Tools["SetDefault"].SharedProps.Visible = true;
            ToolBar.Tools["DeleteToken"].SharedProps.Visible = _isDelVisible;
        }
        #endregion Constructor

        #region Form Public Properties
        /// <summary>
        /// Choosing delete mode hides SetDefault, OK and the IsDefault column, shows DeleteToken
        /// and blocks double-click selection.
        /// </summary>
        public bool IsDelVisible
        {
            get { return _isDelVisible; }
            set { _isDelVisible = value; }
        }
        #endregion Form Public Properties

        #region Form Overrided methods
        /// <summary>
        /// Builds one band with the four visible token columns whatever the index.
        /// </summary>
        protected override rrListLayout GetGridLayout(int index)
        {
            rrListLayout layout = new rrListLayout();

            rrGridBand band = layout.AddBand();
            band.AddColumn("IsDefault", 20, true, true, false);
            band.AddColumn("CardType", 50, true, true, false);
            band.AddColumn("CardNumber", 50, true, true, false);
            band.AddColumn("ExpDate", 50, true, true, false);

            return layout;
        }
        /// <summary>
        /// A CustomerID of 0 adds no customer condition, so the view is not narrowed to one
        /// customer. A value such as 42 keeps only rows whose CustomerID equals 42. The rows are
        /// then reloaded with the new filter.
        /// </summary>
        public void PrepareFilter(int CustomerID)
        {
            // Filter
            var FilterCond = BO.View.CreateFilters();
            if (Convert.ToInt32(CustomerID) != 0)
            {
                FilterCond.AddFilter("CustomerID",rrFilterComparisionOperator.OpEqual, CustomerID);
            }
            BO.View.CopySystemFilters(FilterCond);

            // Show information
            this.RefreshData();
        }

        /// <summary>
        /// In delete mode a double-click does nothing, so a row cannot be picked and the form
        /// closed that way.
        /// </summary>
        protected override void RowDoubleClicked()
        {
            if (_isDelVisible)
            {
                return;
            }
            base.RowDoubleClicked();
        }

        #endregion Form Overrided methods

        #region Form Lifecycle events
        private void frmTokenList_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets toolbar and OK visibility for the current mode before the base layout, then
        /// captions the known columns. Any other column, including ID, is hidden and kept out of
        /// the column chooser, yet its cell values stay readable by SetDefault and DeleteToken.
        /// </summary>
        protected override void LayoutGrid(Infragistics.Win.UltraWinGrid.UltraGridLayout layout)
        {

            ToolBar.Tools["DeleteToken"].SharedProps.Visible = _isDelVisible;
            if (_isDelVisible)
            {
                ToolBar.Tools["SetDefault"].SharedProps.Visible = false;
                cmdOK.Visible = false;
            }
            base.LayoutGrid(layout);

            layout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;

            foreach (UltraGridColumn col in layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "IsDefault":
                        col.Header.Caption = "Is Default";
                        col.Style = ColumnStyle.CheckBox;
                        // The checkbox is disabled, so the default flag changes only through
                        // SetDefault.
                        col.CellActivation = Activation.Disabled;
                        // A descending sort on a boolean column puts the true (default) row ahead
                        // of the false rows.
                        col.SortIndicator = SortIndicator.Descending;
                        if (_isDelVisible)
                        {
                            col.Hidden = true;
                            col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        }
                        break;
                    case "CardType":
                        col.Header.Caption = "Card Type";
                        break;
                    case "CardNumber":
                        col.Header.Caption = "Card Number";
                        break;
                    case "ExpDate":
                        col.Header.Caption = "Exp Date";
                        break;
                    case "FirstName":
                        col.Header.Caption = "First Name";
                        break;
                    case "LastName":
                        col.Header.Caption = "Last Name";
                        break;
                    case "AccountNumber":
                        col.Header.Caption = "Account Number";
                        break;
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }
        /// <summary>
        /// With no active row nothing happens. Otherwise every row's IsDefault is cleared before
        /// the active row's is set, so the grid shows a single default, and the active row's ID is
        /// then sent to posExecute to store it.
        /// </summary>
        protected override void SetDefault()
        {
            if (ListGrid.ActiveRow == null)
                return;

            foreach (UltraGridRow row in ListGrid.Rows)
            {
                row.Cells["IsDefault"].Value = false;
            }

            ListGrid.ActiveRow.Cells["IsDefault"].Value = true;
            posExecute.UpdateHeartlandTokenDefault(CTX, Convert.ToInt32(ListGrid.ActiveRow.Cells["ID"].Value));
        }

        protected override void ViewHistory()
        {
            var token = ListGrid.ActiveRow;
        }

        /// <summary>
        /// The confirmation box defaults to its second button (No), so pressing Enter does not
        /// delete. On Yes the token is removed by ID and the grid reloaded so the row disappears.
        /// </summary>
        protected override void DeleteToken()
        {
            if (ListGrid.ActiveRow == null)
                return;
            if (MessageBox.Show("This operation cannot be reversed.  Are you sure you wish to continue? ", "CYVANO RMS Heartland Payment Processing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                DialogResult.Yes)
            {
                posExecute.DeleteToken(CTX, Convert.ToInt32(ListGrid.ActiveRow.Cells["ID"].Value));
                this.RefreshData();
            }
        }

        /// <summary>
        /// Forces a garbage collection after the base unload.
        /// </summary>
        protected override void FormUnloaded()
        {
            base.FormUnloaded();
            GC.Collect();
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.FormUnloaded();
            this.Close();
            this.Dispose();
            this.Close();
            this.Dispose();
            GC.Collect();
        }
        private void frmTokenList_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape arrives as character 27, and the form is then closed and disposed.
        /// </summary>
        private void frmTokenList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if the user hit the escape key, close the form
            if (e.KeyChar == (char)(int)Keys.Escape)
            {
                this.Close();
                this.Dispose();
            }
        }


        #endregion Form Lifecycle events

        #region Form #ID and description

        /// <summary>
        /// Assigned to FormID in the constructor.
        /// </summary>
        public const int FORM_ID = 1050110020;

        #endregion Form #ID and description

        #region Form properties

        /// <summary>
        /// Read from the resource text on each access, and used as the window title in the
        /// constructor.
        /// </summary>
        public static string FORM_NAME
        {
            get { return ResHeartlandText.Text("FRM_TOKEN_LIST"); }
        }

        public static string FORM_MENU
        {
            get { return ResHeartlandText.Text("FRM_TOKEN_MENU"); }
        }
        #endregion Form properties

        #region Form fields

        private boTokenList BO;
        /// <summary>
        /// The module context passed to every posExecute call.
        /// </summary>
        private readonly ModuleContext CTX;
        public int TokenCount;
        /// <summary>
        /// Defaults to false, so the form starts in default-selection mode.
        /// </summary>
        private bool _isDelVisible;

        private System.ComponentModel.IContainer components;

        #endregion Form fields

        #region Disposer

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        #endregion Disposer

        #region Form code
        #region Initialize
        /// <summary>
        /// Resizes the inherited panels and status bar to a 579-pixel width and wires the Cancel,
        /// Load, Shown and KeyPress handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTokenList));
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Size = new System.Drawing.Size(579, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(579, 327);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new System.Drawing.Point(0, 391);
            this.pnlList2.Size = new System.Drawing.Size(579, 12);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 435);
            this.ultraSB.Size = new System.Drawing.Size(579, 20);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(0, 403);
            this.pnlCommand.Size = new System.Drawing.Size(579, 32);
            // 
            // frmTokenList
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 455);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTokenList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TokenList";
            this.Load += new System.EventHandler(this.frmTokenList_Load);
            this.Shown += new System.EventHandler(this.frmTokenList_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTokenList_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion Form Code
    }
}
