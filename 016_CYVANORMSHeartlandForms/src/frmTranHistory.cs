/*
 * List form that, when loaded, reads rows joining items with purchase order entries directly from
 * SQL Server and shows them in the base list grid. The constructor sets the form ID and minimum
 * size. The LayoutForm override adjusts the toolbar, and the Load handler sets the grid data and
 * enables the Change and CloseForm commands.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;
using System.Data.SqlClient;
using System.Data;
using DRADETO.Welvodor.Forms;
using CYVANO.RMS.Heartland.BO;


namespace CYVANO.RMS.Heartland.Forms
{
    public class frmTranHistory : frmBaseList
    {
        #region Constructor

        public const int FORM_ID = 1050110021;

        public static string FORM_NAME { get { return CYVANO.Heartland.Common.ResHeartlandText.Text("FRM_HIS_LIST"); } }

        public static string FORM_MENU { get { return CYVANO.Heartland.Common.ResHeartlandText.Text("FRM_HIS_MENU"); } }

        private readonly ModuleContext CTX;

        private System.ComponentModel.IContainer components;

        #endregion
        #region Constructor

        public frmTranHistory(ModuleContext context)
            : base(context)
        {
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.FormID = FORM_ID;

            CTX = context;

            InitializeComponent();
        }

        /// <summary>
        /// Opens a connection, fills a DataSet with the query result, closes the connection and
        /// binds the DataSet to ListGrid. If the connection or query fails, the exception leaves
        /// the handler before the grid or toolbar are changed.
        /// </summary>
        private void frmTranHistory_Load(object sender, EventArgs e)
        {
            String connectionString;
            connectionString = @"Data Source=dbhost.example;Initial Catalog=Store;User ID =sa;Password=<password>;Connect Timeout=100";
            SqlConnection con = new SqlConnection(connectionString);

            con.Open();

            SqlCommand cmd = new SqlCommand();
            // Joins Item to PurchaseOrderEntry and PurchaseOrder with no filter. This gives one
            // row per purchase order entry, with the item's code, description, quantity, cost and
            // price plus the ordered and received quantities.
            cmd.CommandText = "SELECT     Item.ItemLookupCode, Item.Description, Item.Quantity, PurchaseOrderEntry.QuantityOrdered, PurchaseOrderEntry.QuantityReceived, Item.Cost, Item.Price FROM Item INNER JOIN PurchaseOrderEntry ON Item.ID = PurchaseOrderEntry.ItemID INNER JOIN PurchaseOrder ON PurchaseOrderEntry.PurchaseOrderID = PurchaseOrder.ID ";
            cmd.Connection = con;
            cmd.CommandType = System.Data.CommandType.Text;
            DataSet ds = new DataSet();
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            adap.Fill(ds);
            con.Close();
            this.ListGrid.DataSource = ds;
            this.EnableToolBarCommand(frmBaseList.ToolbarCommand.Change);
            this.EnableToolBarCommand(frmBaseList.ToolbarCommand.CloseForm);

        }

        /// <summary>
        /// Runs the base layout first, then enables New before revalidating the toolbar, and shows
        /// the Signature tool.
        /// </summary>
        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);

            this.EnableToolBarCommand(frmBaseList.ToolbarCommand.New);
            this.ValidateToolBarCommand();

            this.ToolBar.Tools["Signature"].SharedProps.Visible = true;


        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Size = new System.Drawing.Size(443, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(443, 215);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new System.Drawing.Point(0, 279);
            this.pnlList2.Size = new System.Drawing.Size(443, 12);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 323);
            this.ultraSB.Size = new System.Drawing.Size(443, 20);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(283, 4);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(367, 4);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(0, 291);
            this.pnlCommand.Size = new System.Drawing.Size(443, 32);
            // 
            // frmTranHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 343);
            this.Name = "frmTranHistory";
            this.Text = "Po Number : 12123";
            this.Load += new System.EventHandler(this.frmTranHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
