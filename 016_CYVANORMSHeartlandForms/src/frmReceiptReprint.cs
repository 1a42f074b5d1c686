/*
 * Shows a filtered list of payment transactions and lets the user open the signature captured for
 * the selected row. The constructor gets the list business object from the module context and
 * configures the form; the base list form then uses GetGridLayout and LayoutGrid to build and
 * caption the grid. PrepareFilter and PrepareDefaultFilter write conditions into the business
 * object's view, and only PrepareFilter reloads the data. ViewSignature reads the hidden
 * SignatureData cell of the active row.
 */
using System;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.Core;
using CYVANO.RMS.Heartland.BO;
using CYVANO.Heartland.DB;
using System.Windows.Forms;
using LanteVex.BO;
using CYVANO.Heartland.Common;
using Infragistics;

namespace CYVANO.RMS.Heartland.Forms
{
    public partial class frmReceiptReprint : frmBaseListView
    {
        /// <summary>
        /// Resolved from the resource text table on every read, so the caption follows the current
        /// resource set.
        /// </summary>
        public static string FORM_NAME
        {
            get
            {
                return ResHeartlandText.Text("FRM_RECEIPTREPRINT_LIST");
            }
        }

        public static string FORM_MENU
        {
            get
            {
                return ResHeartlandText.Text("FRM_RECEIPTREPRINT_MENU");
            }
        }

        public const int FORM_ID = 1050110019;

        /// <summary>
        /// Set once in the constructor; its View holds the filters that PrepareFilter and
        /// PrepareDefaultFilter build.
        /// </summary>
        readonly boReceiptReprintList BO;
        readonly ModuleContext CTX;

        private Infragistics.Win.ValueList vlDevice;

        /// <summary>
        /// Used by the Load and Shown handlers to put back the icon stored under "$this.Icon".
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptReprint));

        public frmReceiptReprint(ModuleContext context)
            : base(context)
        {
            // InitializeComponent runs after this and sets MinimumSize to 527x407, replacing this
            // value.
            this.MinimumSize = new Size(640, 400);

            this.FormID = FORM_ID;
            this.CTX = context;
            this.BO = GetObject<boReceiptReprintList>(context.Context);
            this.ListConfig.RecLimitType = rrListRecLimitType.fixedfiter;
            // InitializeComponent later sets Text to "Review Signature", so that is the title once
            // construction finishes.
            this.Text = FORM_NAME;

            InitializeComponent();
            // Runs after InitializeComponent so that it replaces the icon the designer set.
            this.Icon = (Icon)Infragistics.Win.Resources.GetObject("RReprint32.ico");
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);
            EnableToolBarCommand(frmBaseList.ToolbarCommand.View);
            ValidateToolBarCommand();
            // The Signature toolbar tool is made visible on every layout pass.
            this.ToolBar.Tools["Signature"].SharedProps.Visible = true;
            this.Icon = (Icon)Infragistics.Win.Resources.GetObject("RReprint32.ico");
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);
            // Only the first band is handled. Any column not listed below is hidden and removed
            // from the column chooser, so values such as SignatureData stay in the row data for
            // ViewSignature without being shown.
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "ID":
                        (column.Header).Caption ="Invoice No";
                        column.SortIndicator = SortIndicator.Ascending;
                        break;
                    case "TransactionNumber":
                        (column.Header).Caption = "Transaction/Payment No";
                        break;
                    case "TransactionType":
                        (column.Header).Caption = "Transaction Type";
                        break;
                    case "TransactionMode":
                        (column.Header).Caption = "Transaction Mode";
                        break;
                    case "LastUpdated":
                        (column.Header).Caption = "Transaction Date";
                        break;
                    case "SignExist":
                        (column.Header).Caption = "Signature Exists";
                        break;
                    case "Amount":
                        (column.Header).Caption = "Amount";
                        // Currency style formats the amount as money in the grid.
                        column.Style = ColumnStyle.Currency;
                        break;
                    case "Customer":
                        (column.Header).Caption = "Customer";
                        break;
                    default:
                        column.Hidden = true;
                        column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            var layout = new rrListLayout();
            var band = layout.AddBand();
            band.AddColumn("TransactionNumber", 50, true, true, false);
            band.AddColumn("TransactionType", 50, true, true, false);
            band.AddColumn("TransactionMode", 50, true, true, false);
            band.AddColumn("SignExist", 30, true, true, false);
            this.Icon = (Icon)Infragistics.Win.Resources.GetObject("RReprint32.ico");
            // The OK button gets the label "Print" here and again in Load and Shown, although the
            // designer makes it invisible.
            this.cmdOK.Text = "Print";
           

            return layout;

        }

        private void frmReceiptReprint_Load(object sender, EventArgs e)
        {
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.cmdOK.Text = "Print";
        }

        public void PrepareFilter(int TokenID)
        {
            

            var conditions = BO.View.CreateFilters();
         
            // A TokenID of 0 adds no token condition, so the refresh returns every row that the
            // other system filters allow.
            if ((System.Convert.ToInt32(TokenID) != 0))
            {
                conditions.AddFilter("TokenID", rrFilterComparisionOperator.Equal, TokenID);
            }

            // The conditions become the view's system filters, and RefreshData(0) then reloads the
            // grid using them.
            BO.View.CopySystemFilters(conditions);
            RefreshData(0);
        }

        public void PrepareDefaultFilter()
        {
            var conditions = BO.View.CreateFilters();
            // Covers today from midnight to 23:59:59. For example, at 14:30 the range runs from
            // 00:00:00 to 23:59:59 of the same day.
            object _fromDate = DateTime.Now.Date;
            var _toDate = new System.TimeSpan(23, 59, 59);
            object _toTime = DateTime.Now.Date.Add(_toDate);

            conditions.AddFilter("LastUpdated", rrFilterComparisionOperator.Between, _fromDate, _toTime);
            // Stored as the view's default filters only; no refresh happens here.
            BO.View.CopyDefaultFilters(conditions);

        }

        protected override void ViewSignature()
        {
            if ((this.ListGrid.ActiveRow != null))
            {
                // Throws if the cell holds a non-string value. A null or empty value shows a
                // warning and stops; otherwise the string goes to the modal signature viewer.
                var _signatureByte = (string)this.ListGrid.ActiveRow.Cells["SignatureData"].Value;
                if (string.IsNullOrEmpty(_signatureByte))
                {
                    MessageBox.Show("A signature was not captured for this transaction", "CYVANO RMS Heartland Payment Processing",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var fs = new frmShowSign(_signatureByte);
                fs.ShowDialog();
            }
        }
        private void frmReceiptReprint_Shown(object sender, EventArgs e)
        {

            // Puts back the icon and button label once the form is on screen, then repaints.
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.cmdOK.Text = "Print";
           
            this.Refresh();
           
            var _context = CTX.Context as DesktopContext;
            var currentScope = _context.Database.DefaultScope;
            var _accHistory = new doAccountHistory();
        }

        protected override void FormUnloaded()
        {
            base.FormUnloaded();
            // Forces a garbage collection after the base unload step.
            System.GC.Collect();
           
        }

        void cmdCancel_Click(object sender, EventArgs e)
        {
            
            // Cancel calls the base unload step directly, then closes and disposes the form and
            // forces a collection itself.
            base.FormUnloaded();

            Close();
            Dispose();
            Close();

            Dispose();
            System.GC.Collect();
        }
    }
}
