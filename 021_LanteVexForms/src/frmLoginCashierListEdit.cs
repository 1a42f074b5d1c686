/*
 * Shows cashiers in an editable grid in which only the login assigned to each cashier can be
 * changed. The constructor builds a login drop-down, formats it through fmtLoginList.LayoutLookup
 * and hosts it in the list panel. BindForm fills the drop-down from the login dictionary before
 * the base binding, and LayoutGrid attaches it to the LoginID column while making the other
 * visible columns read-only and shaded. GetGridLayout supplies the default column set, and
 * pressing Escape closes the form.
 */
using System.Windows.Forms;

using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.BO;
using LanteVex.BO;
using LanteVex.DB;
using LanteVex.Common;
using DRADETO.Welvodor.Common;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace LanteVex.Forms
{
    /// <summary>
    /// boundary class for update Cashier Login
    /// </summary>
    public class frmLoginCashierListEdit : frmBaseListEdit
    {
        /// <summary>
        /// Read from the text resources on every access, so it always reflects the current resource
        /// text.
        /// </summary>
        public static string FORM_NAME { get { return ResRmsText.Text("FRM_LOGIN_RMS"); } }

        public const int FORM_ID = 901003011; // 9 01 0030 011

        readonly boLoginCashierList BO;
        readonly ModuleContext CTX;

        /// <summary>
        /// Created in the constructor, filled in BindForm and used as the LoginID column's value
        /// list in LayoutGrid, so all three refer to the same instance.
        /// </summary>
        UltraDropDown udLogin; 

        /// <summary>
        /// Create an object loginCashierListEdit form
        /// </summary>
        /// <param name="context">Module context - provide Context ibject</param>
        public frmLoginCashierListEdit(ModuleContext context)
            : base(context)
        {
            this.MinimumSize = new System.Drawing.Size(500, 400);

            FormID = FORM_ID;
            CTX = context;
            BO = GetObject<boLoginCashierList>(context.Context);
            
            this.Mode = ListEditFormMode.Excel;
            ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.Full;

            udLogin = GridFormat.CreateDropDown(lorBase.Field.ID, lorBase.Field.Code);
            // Whenever the drop-down's own layout is initialized, it is formatted to show Code,
            // Name and Indirect in that order.
            udLogin.InitializeLayout += new InitializeLayoutEventHandler((sender, e) =>
            {
                fmtLoginList.LayoutLookup(e.Layout, BO.Context);
            });
            this.pnlList1.Controls.Add(udLogin);

            this.Text = FORM_NAME;

            this.InitializeComponent();
        }

        protected override void BindForm()
        {
            // The drop-down gets its rows before base.BindForm runs, so the login values are
            // already present when the grid binding happens.
            udLogin.DataSource = BO.CH.Dictionary.Logins.Select(false);
            base.BindForm(); 
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);

            //Initialize layout for each column    
            foreach (UltraGridColumn c in layout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Number": 
                        c.Header.Caption = rhCashier.Field.Number; 
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR; 
                        break;
                    case "Name": 
                        c.Header.Caption = rhSysContact.Field.Name;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR; 
                        break;
                    // This is the only visible column left editable. DropDownList style limits
                    // entries to rows of udLogin, and the filter row offers the same list.
                    case "LoginID": 
                        c.Header.Caption = rhLoginAlias.Field.LoginID;
                        c.ValueList = udLogin;
                        c.Style = ColumnStyle.DropDownList; 
                        c.FilterOperandStyle = FilterOperandStyle.DropDownList; 
                        break;
                    case "Telephone": 
                        c.Header.Caption = rhSysAddress.Field.Phone;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR; 
                        break;
                    case "EmailAddress": 
                        c.Header.Caption = rhSysAddress.Field.EMail;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR; 
                        break;
                    // Columns not named above are hidden and kept out of the column chooser, so
                    // the user cannot bring them back.
                    default: 
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True; 
                        break;
                }
            }
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            rrListLayout layout = new rrListLayout();
            rrGridBand band = layout.AddBand();

            // Keys here must match the cases in LayoutGrid, because any key missing there falls to
            // the default case and is hidden.
            band.AddColumn(new rrGridColumn("Number", 0, 100, true, true));
            band.AddColumn(new rrGridColumn("Name", 1, 200, true, true));
            band.AddColumn(new rrGridColumn("LoginID", 2, 100, true, false));
            band.AddColumn(new rrGridColumn("Telephone", 3, 120, false, true));
            band.AddColumn(new rrGridColumn("EmailAddress", 4, 150, false, true));

            return layout;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginCashierListEdit));
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // pnlList1
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            // frmLoginCashierListEdit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLoginCashierListEdit";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLoginCashierListEdit_KeyPress);
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmLoginCashierListEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, so pressing it closes the form and then disposes it.
            if (e.KeyChar == (char)27)
            {
                this.Close();
                this.Dispose();
            }
        }
    }
}
