/*
 * Shows customer records in a selectable list built on frmBaseListView. The constructor gets the
 * boCustomerList business object and the module context. The grid hooks caption columns from
 * resource field names, give both money columns a currency format and hide every column not named
 * in the switch. GetGridLayout declares the sixteen visible columns, and LayoutGrid handles the
 * same keys, so the two lists must be kept in step. Prepare builds filters that depend on the POS
 * version, hands them to the view and invalidates the data, and does nothing when asked for the
 * same type twice in a row.
 */
using System.Drawing;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using Infragistics.Win.UltraWinGrid;

namespace LanteVex.Forms
{
    public class frmCustomerList : frmBaseListView
    {
        public const int FORM_ID = 951003040;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_CUSTOMER_LIST"); }
        }
        /// <summary>
        /// Business object whose View receives the filters built in Prepare and whose settings
        /// supply the currency format used in LayoutGrid.
        /// </summary>
        private readonly boCustomerList BO;
        private readonly ModuleContext CTX;
        /// <summary>
        /// Type given to the last Prepare call. It stays null until Prepare first runs, so the
        /// first call always builds the filters.
        /// </summary>
        private int? _seltype = null;
        public frmCustomerList(ModuleContext context)
            : base(context)
        {
            MinimumSize = new Size(640, 400);
            FormID = FORM_ID;
            CTX = context;
            // Read later by LayoutGrid for the rounding setting and by Prepare for the view
            // filters.
            BO = GetObject<boCustomerList>(context.Context);
            ListConfig.RecLimitType = rrListRecLimitType.Full;

            Text = FORM_NAME;
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);

            //setup commands
            EnableToolBarCommand(ToolbarCommand.Select);
            // Select is switched on only after the base layout has run, and ValidateToolBarCommand
            // follows once the command set is final.
            ValidateToolBarCommand();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // One format string, derived from the amount rounding setting, serves both CreditLimit
            // and AccountBalance, so changing that setting changes both columns together.
            string fmt = FormHelper.GetCurrencyFormat(BO.CH.Settings.General.Rounding.Amount);

            base.LayoutGrid(layout);

            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                // Each case captions a kept column from its field resource text. A key added to
                // GetGridLayout without a matching case here falls into the default and is hidden.
                switch (column.Key)
                {
                    //Add filterable columns
                    case "AccountNumber":
                        column.Header.Caption = rhCustomer.Field.AccountNumber;
                        break;
                    case "Title":
                        column.Header.Caption = rhSysContact.Field.Title;
                        break;
                    case "FirstName":
                        column.Header.Caption = rhSysContact.Field.FirstName;
                        break;
                    case "LastName":
                        column.Header.Caption = rhSysContact.Field.LastName;
                        break;
                    case "Company":
                        column.Header.Caption = rhSysContact.Field.Company;
                        break;
                    case "CreditLimit":
                        column.Header.Caption = rhCustomer.Field.CreditLimit;
                        // Right alignment together with the currency format lines up the decimal
                        // amounts.
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Format = fmt;
                        break;
                    case "AccountBalance":
                        column.Header.Caption = rhCustomer.Field.AccountBalance;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Format = fmt;
                        break;
                    case "Address1":
                        column.Header.Caption = rhSysAddress.Field.Address1;
                        break;
                    case "Address2":
                        column.Header.Caption = rhSysAddress.Field.Address2;
                        break;
                    case "City":
                        column.Header.Caption = rhSysAddress.Field.City;
                        break;
                    case "State":
                        column.Header.Caption = rhSysAddress.Field.State;
                        break;
                    case "Zip":
                        column.Header.Caption = rhSysAddress.Field.Zip;
                        break;
                    case "Country":
                        column.Header.Caption = rhSysAddress.Field.Country;
                        break;
                    case "PhoneNumber":
                        column.Header.Caption = rhSysAddress.Field.Phone;
                        break;
                    case "EMail":
                        column.Header.Caption = rhSysAddress.Field.EMail;
                        break;
                    case "LastUpdated":
                        column.Header.Caption = rhSysRecord.Field.LastUpdated;
                        break;

                    //Hide unused columns
                    default:
                        // Hidden columns are also kept out of the column chooser, so the user
                        // cannot bring them back.
                        column.Hidden = true;
                        column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            // Declares one band with sixteen columns in the order they are added, each with a
            // width and three flags passed unchanged to rrGridBand.AddColumn.
            var r = new rrListLayout();
            rrGridBand mainband = r.AddBand();
            //Unhide filterable columns
            mainband.AddColumn("AccountNumber", 100, true, true, false);
            mainband.AddColumn("Title", 50, false, false, false);
            mainband.AddColumn("FirstName", 100, true, true, false);
            mainband.AddColumn("LastName", 200, true, true, false);
            mainband.AddColumn("Company", 200, true, true, false);
            mainband.AddColumn("CreditLimit", 80, false, false, false);
            mainband.AddColumn("AccountBalance", 80, false, false, false);
            mainband.AddColumn("Address1", 150, false, true, false);
            mainband.AddColumn("Address2", 150, false, true, false);
            mainband.AddColumn("City", 100, false, true, false);
            mainband.AddColumn("State", 80, false, true, false);
            mainband.AddColumn("Zip", 80, false, true, false);
            mainband.AddColumn("Country", 100, false, true, false);
            mainband.AddColumn("PhoneNumber", 120, true, true, false);
            mainband.AddColumn("EMail", 150, true, true, false);
            mainband.AddColumn("LastUpdated", 70, false, false, false);

            return r;
        }

        public void Prepare(int type)
        {
            // Skips the rebuild when this type was the last one prepared, so Prepare(0) called
            // twice reloads only once. The type affects nothing else, so Prepare(0) followed by
            // Prepare(1) rebuilds the same filters and reloads again.
            if( _seltype.HasValue && _seltype.Value == type ) { return; }
            rrFilterConditions modfilters = BO.View.CreateFilters();
		    // From POS version 3, rows must have AllowPurchaseOnAccount and Active equal to 1.
		    // Older versions instead exclude rows whose AccountTypeID is 0.
		    if( CTX.POSVersion >= 3 ) {
                modfilters.AddFilter("AllowPurchaseOnAccount", rrFilterComparisionOperator.Equal, 1);
                modfilters.AddFilter("Active", rrFilterComparisionOperator.Equal, 1);
		    }
	        else {
                    modfilters.AddFilter("AccountTypeID", rrFilterComparisionOperator.NotEqual, 0);
                }

            Text = FORM_NAME;
            // The filters reach the view before InvalidateData is called, and _seltype is recorded
            // only after both steps.
            BO.View.CopySystemFilters(modfilters);
            InvalidateData();
            _seltype = type;
        }

        private void InitializeComponent()
        {
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            // 
            // frmCustomerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.KeyPreview = true;
            this.Name = "frmCustomerList";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCustomerList_KeyPress);
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void frmCustomerList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Key character 27 is Escape. KeyPreview lets the form receive it ahead of the focused
            // control, and the form is closed and then disposed.
            if (e.KeyChar == 27)
            {
                this.Close();
                this.Dispose();
            }
        }
    }
}
