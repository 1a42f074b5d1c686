/*
 * Shows transaction records from a list business object in a grid that is filtered by transaction
 * type and authorization state, and lets the user tick rows only during the de-authorization step.
 * The constructor fetches the business object and puts the form in read-only mode. PrepareFilter
 * sets the filter and reloads the data. GetGridLayout declares the band's columns, and LayoutGrid
 * then captions, locks or hides each one by key. LayoutGrid reads AuthStep each time the grid is
 * laid out, so the value it holds then decides whether the selection column is shown.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CYVANO.Heartland.AddIn;
using CYVANO.Heartland.Common;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Forms;

namespace CYVANO.RMS.Heartland.Forms
{
    public class frmTipTranList : frmBaseListEdit
    {
        public const int FORM_ID = 1050110022;
        public static string FORM_NAME { get { return ResHeartlandText.Text("FRM_TipTran_LIST"); } }
        public static string FORM_MENU { get { return ResHeartlandText.Text("FRM_TipTran_MENU"); } }

        boTipTranList BO;
        /// <summary>
        /// Backing field for AuthStep, read by LayoutGrid when it handles the selection column.
        /// </summary>
        TipStep _AuthStep;
        private readonly ModuleContext CTX;
        private System.ComponentModel.IContainer components = null;
        public TipStep AuthStep
        {
            get { return _AuthStep; }
            set { _AuthStep = value; }
        }

        public frmTipTranList(ModuleContext context)
            : base(context)
        {
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.FormID = FORM_ID;
            this.CTX = context;
            this.BO = GetObject<boTipTranList>(context.Context);
            this.Mode = ListEditFormMode.ReadOnly;
            // The form mode is read-only, but grid updates are still allowed. LayoutGrid's
            // per-column CellActivation settings then limit editing to the checkbox column.
            ListGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ListConfig.RecLimitType = rrListRecLimitType.System;
            this.Text = FORM_NAME;
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);
            // Save is enabled after each base layout, then ValidateToolBarCommand runs so the
            // toolbar reflects it.
            EnableToolBarCommand(ToolbarCommand.Save);
            ValidateToolBarCommand();
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            // Only these five columns are declared. Any column that reaches LayoutGrid without its
            // own case there is hidden.
            rrListLayout L = new rrListLayout();
            rrGridBand B1 = L.AddBand();
            B1.AddColumn("SelectToDeAuth", 10, true, true, false);
            B1.AddColumn("CashierID", 20, true, true, false);
            B1.AddColumn("TranNo", 50, true, true, false);
            B1.AddColumn("RMSTranType", 50, true, true, false);
            B1.AddColumn("LastUpdated", 50, true, true, false);
            return L;
        }

        /// <summary>
        /// Filters on transaction type and authorization flag. For authType 1, only unfinalized
        /// rows are kept, so PrepareFilter(2, 1) gives RMSTranType = 2, IsAuthorized = 1 and
        /// IsFinalized = 0. Any other authType, such as 0, gives just the first two conditions. The
        /// conditions become the view's system filters, and RefreshData reloads the grid at once.
        /// </summary>
        public void PrepareFilter(Int16 tranType, Int16 authType)
        {
            rrFilterConditions Conditions = this.BO.View.CreateFilters();
            Conditions.AddFilter("RMSTranType", rrFilterComparisionOperator.Equals, tranType);
            Conditions.AddFilter("IsAuthorized", rrFilterComparisionOperator.Equals, authType);
            if (authType == 1)
            {
                Conditions.AddFilter("IsFinalized", rrFilterComparisionOperator.Equals, 0);
            }
            BO.View.CopySystemFilters(Conditions);
            this.RefreshData();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);

            layout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;

            // CashierID and RMSTranType are declared in GetGridLayout but have no case here, so
            // they fall to the default branch and are hidden.
            foreach (UltraGridColumn c in layout.Bands[0].Columns)
            {

                switch (c.Key)
                {
                    case "SelectToDeAuth":

                        // Outside the DeAuth step the checkbox column is hidden and also left out
                        // of the column chooser, so the user cannot bring it back.
                        if (_AuthStep == TipStep.DeAuth)
                        {
                            c.Header.Caption= "Select To DeAuth";
                            c.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            c.CellActivation = Activation.AllowEdit;
                        }
                        else
                        {
                            c.Hidden = true;
                            c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        }
                        break;
                    case "TranNo":
                        c.Header.Caption = "Transaction Number";
                        // Disabled cells cannot be edited, so in the DeAuth step the checkbox is
                        // the only editable column.
                        c.CellActivation = Activation.Disabled;

                        break;
                    case "LastUpdated":
                        c.Header.Caption = "Last Updated";
                        c.CellActivation = Activation.Disabled;
                        break;
                    case "ID":
                        c.Header.Caption = "Sequence No";
                        c.CellActivation = Activation.Disabled;
                        break;
                    case "CashierNumber":
                        c.Header.Caption = "Cashier Number";
                        c.CellActivation = Activation.Disabled;
                        break;
                    case "FirstName":
                        c.Header.Caption = "First Name";
                        c.CellActivation = Activation.Disabled;
                        break;
                    case "LastName":
                        c.Header.Caption = "Last Name";
                        c.CellActivation = Activation.Disabled;
                        break;
                    case "AccountNumber":
                        c.Header.Caption = "Account Number";
                        c.CellActivation = Activation.Disabled;
                        break;
                    default:
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;

                }

            }
        }
       
        
        
        protected override void FormUnloaded()
        {
            base.FormUnloaded();
            GC.Collect();
        }
        /// <summary>
        /// Wired to the cancel button in InitializeComponent. It runs the base unload, then closes
        /// and disposes the form.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.FormUnloaded();
            this.Close();
            this.Dispose();
            this.Close();
            this.Dispose();
            GC.Collect();
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose and only if it was
            // created. The base disposal always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup places the list panel, wires the cancel click and sets the client size.
        /// Layout is suspended before these settings and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmTipTranList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.Name = "frmTipTranList";
            this.Text = "frmTipTranList";
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
