/*
 * Shows the RRUser table in a grid so that one user can be picked, and writes that user's ID and
 * Number into the shared Session. The constructor hands the key, sort and table names to the base
 * list form. Load lays out the form and calls FillGrid. FillGrid fills _listData through
 * Session.Command.SelectRRUser, binds it and hides the ID column. RecordSelected reads the active
 * row, sets DialogResult.OK and closes, and pressing Escape closes and disposes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlClient;

namespace CYVANO.User.Rules 
{
    /// <summary>
    /// Users List Form.
    /// </summary>
    public class frmRRUserDetails : frmBaseListAR
    {
        #region Constants
        /// <summary>
        /// The ID column is read in RecordSelected and hidden in FormatGrid, so it must match a
        /// column returned by SelectRRUser.
        /// </summary>
        private const string cstrPrimaryKeyColName = "ID";
        private const string cstrSortColName = "Number";
        private const string cstrTableName = "RRUser";
        #endregion

        #region Variables

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// RecordSelected stores the chosen user in this session, so the caller reads the result
        /// there and not from this form.
        /// </summary>
        private Session _Session;

        private UserSelectedHandler f;
        #endregion

        #region Components

        public event UserSelectedHandler UserSelected
        {
            add { f += value; }
            remove { f -= value; }
        }

        #endregion



        #region Submits
        public frmRRUserDetails()
        {
            //
            //Required designer support
            //
            InitializeComponent();
            _Session = Session.Create();
            //hide toolbar
            _toolBar.Visible = false;

            // These are set in the constructor so they are in place before Load fills and binds
            // the grid.
            _ColNamePrimaryKey = cstrPrimaryKeyColName;
            _ColNameSort = cstrSortColName;
            _TableName = cstrTableName;
        }
        #endregion 

        private void frmRRUserDetails_Load(object sender, System.EventArgs e)
        {
            LayoutForm(true);
            FillGrid();
        }

        public void FillGrid()
        {
            // The connection stays open only while the dataset is being filled.
            SqlConnection objConnection = new SqlConnection(_Session.Database.ConnectionString);
            objConnection.Open();

            InitDataset();
            // The one-element array names the table in _listData that receives the rows, the same
            // name as _TableName.
            _Session.Database.FillListDataSet(_listData, _Session.Command.SelectRRUser(objConnection), new String[] { cstrTableName });
            BindDataset();

            // Formatting runs after binding because the ID column only exists once the grid is
            // bound.
            FormatGrid();
            

            objConnection.Close();
        }
        protected override void FormatGrid()
        {
            _listGrid.DisplayLayout.Bands[0].Columns[cstrPrimaryKeyColName].Hidden = true;
        }
        protected override void RecordSelected()
        {
            if (this._listGrid.ActiveRow != null)
            {
                // The Number column, which is also the sort column, becomes the session's
                // UserCode. Nothing changes when no row is active, but the form still closes
                // (as Cancel).
                _Session.UserID =
                    System.Convert.ToInt32(this._listGrid.ActiveRow.Cells[cstrPrimaryKeyColName].Value);
                _Session.UserCode =
                   System.Convert.ToString (this._listGrid.ActiveRow.Cells[cstrSortColName].Value);
                // A caller that used ShowDialog sees OK only when a row was active.
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        private void frmRRUserDetails_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is set in InitializeComponent, so the form gets
            // the key before the focused control does.
            if (e.KeyChar == 27)
            {
                this.Close();
                this.Dispose();
            }
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRRUserDetails));
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlGrid.Size = new System.Drawing.Size(568, 201);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(0, 241);
            // 
            // pnlEditCard
            // 
            this.pnlEditCard.Location = new System.Drawing.Point(0, 229);
            // 
            // frmRRUserDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 273);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRRUserDetails";
            this.Text = "CYVANO Users List";
            this.Load += new System.EventHandler(this.frmRRUserDetails_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRRUserDetails_KeyPress);
            this.ResumeLayout(false);

        }
        #endregion
        #region Delegates
        public delegate void UserSelectedHandler(int ID, string Code);
        #endregion
    }
}
