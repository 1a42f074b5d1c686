/*
 * Shows all users in a grid and routes toolbar actions either to a shared frmUserDetails dialog or
 * to a Users object for delete and import. FillList loads the rows from the session's user-select
 * command into the dataset table named ListTable, which the base list binds, and decides whether
 * Import is enabled from which user table or column the database has. FormatGrid then hides and
 * sizes columns by fixed position, so it has to follow any reload that rebuilds the grid. Add,
 * Edit and Copy reuse one lazily created detail form, and Copy differs from Add only by passing
 * the source ID and setting _Session.Copy.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;

namespace CYVANO.User.Rules
{
    public class frmUserList : frmBaseList
    {
        /// <summary>
        /// The constructor hands these three names to the base list; the table name must match the
        /// one FillList loads into.
        /// </summary>
        private const string cstrPrimaryKeyColName = "ID";
        private const string cstrSortColName = "Code";
        private const string cstrTableName = "ListTable";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Column positions in band 0 of the bound grid, with cColID left at its default of 0.
        /// FormatGrid addresses columns only by these numbers, so a change in the query's column
        /// order needs the same change here.
        /// </summary>
        private int cColID;
        private int cintHQID = 1;
        private int cintNumber = 2;
        private int cintStoreID = 3;
        private int cintPassword = 4;
        private int cintName = 5;
        private int cintRoleId = 6;
        private int cintRole = 7;
        private int cintPrivileges = 8;
        private int cintTelephone = 9;
        private int cintEmailID = 10;
        private int cintInactive = 11;

        /// <summary>
        /// Created once by InitCardForm and reused for every Add, Edit and Copy.
        /// </summary>
        private frmUserDetails _frmUserDetails;
        /// <summary>
        /// Serves delete and import only; the detail form keeps its own Users.
        /// </summary>
        private Users _Users;
        private Session _Session;

        public frmUserList()
        {
            InitializeComponent();

            _Session = Session.Create();

            _Users = new Users();

            base._ColNamePrimaryKey = cstrPrimaryKeyColName;
            base._ColNameSort = cstrSortColName;
            base._TableName = cstrTableName;
            // Import starts visible; FillList and Initialize then decide whether it is enabled.
            this.ShowImport = true; 
        }
        //=========================================================
        public override bool Initialize()
        {
            base.LayoutForm(false);

            // FormatGrid must come after FillList because the columns it hides and sizes exist
            // only once the data is bound.
            FillList();
            FormatGrid();


            //if grid has no results, disable import
            if (this._listGrid.Rows.Count == 0)
            {
                // Runs after FillList, so an empty grid disables Import even when FillList's
                // schema check enabled it.
                this._toolBar.Tools["Import"].SharedProps.Enabled = false;
            }

            return true;

        }
        //============================================================================================
        //============================================================================================
        protected override void FillList()
        {
            base.InitDataset();
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(_Session.Database.ConnectionString);
            conn.Open();

            // Rows come from the session's user-select command for the current ModuleProductNo and
            // go into ListTable, which BindDataset then attaches to the grid.
            _Session.Database.FillListDataSet(_listData, _Session.Command.cmdSelectAllUser(conn, this._Session.ModuleProductNo), cstrTableName);
            
            base.BindDataset();
            SetDefaultSort();

            // Import enablement depends on the schema, checked in order: an HQUser table first,
            // then a Cashier table, then an IsLocalStore column on Store, with each case asking
            // its own command whether there are users to import. If none matches, Import keeps the
            // enabled state it already had.
            if (_Session.Configuration.CheckSingleTable(conn, "HQUser") == true)
            {
                this._toolBar.Tools["Import"].SharedProps.Enabled = _Session.Command.SelectChkImportHQUsers(conn);
            }
            else if (_Session.Configuration.CheckSingleTable(conn, "Cashier") == true)
            {
                this._toolBar.Tools["Import"].SharedProps.Enabled = _Session.Command.SelectChkImportUsers(conn);
            }
            //For POS 2009
            else if (_Session.Configuration.IsColumnExists(conn, "IsLocalStore", "Store") == true)
            {
                this._toolBar.Tools["Import"].SharedProps.Enabled = _Session.Command.SelectChkImportPOS2009Users(conn);
            }

            conn.Close();
        }
        //============================================================================================
        protected override void FormatGrid()
        {
            // Widths are fractions of the grid's current width. For a 700-pixel grid, Number gets
            // 70, Name 140, Privileges 70, Role 84, Telephone 98, Email 140 and Inactive 52, since
            // Convert.ToInt32 rounds 52.5 to the even 52. The fractions sum to 0.935.
            int intWidth = _listGrid.Width;

            // The columns at cColID, cintHQID, cintStoreID, cintPassword and cintRoleId are hidden
            // in the grid but stay in the bound data.
            _listGrid.DisplayLayout.Bands[0].Columns[this.cColID].Hidden    = true;            
            _listGrid.DisplayLayout.Bands[0].Columns[this.cintHQID].Hidden    = true;
            _listGrid.DisplayLayout.Bands[0].Columns[this.cintStoreID].Hidden = true;
            _listGrid.DisplayLayout.Bands[0].Columns[this.cintPassword].Hidden = true;
            _listGrid.DisplayLayout.Bands[0].Columns[cintRoleId].Hidden = true;
            // The Privileges and Inactive columns render as check boxes instead of raw values.
            _listGrid.DisplayLayout.Bands[0].Columns[cintPrivileges].Style           = ColumnStyle.CheckBox;
            _listGrid.DisplayLayout.Bands[0].Columns[cintInactive].Style       = ColumnStyle.CheckBox;

            _listGrid.DisplayLayout.Bands[0].Columns[this.cintNumber].Width           = Convert.ToInt32(intWidth * 0.1);                                                            
            _listGrid.DisplayLayout.Bands[0].Columns[this.cintName].Width             = Convert.ToInt32(intWidth * 0.2);                                                          
            _listGrid.DisplayLayout.Bands[0].Columns[cintPrivileges].Width       = Convert.ToInt32(intWidth * 0.1);
            _listGrid.DisplayLayout.Bands[0].Columns[cintRole].Width       = Convert.ToInt32(intWidth * 0.12);
            _listGrid.DisplayLayout.Bands[0].Columns[cintTelephone].Width             = Convert.ToInt32(intWidth * 0.14);                                                          
            _listGrid.DisplayLayout.Bands[0].Columns[cintEmailID].Width              = Convert.ToInt32(intWidth * 0.2);
            _listGrid.DisplayLayout.Bands[0].Columns[cintInactive].Width             = Convert.ToInt32(intWidth * 0.075);    
                     

        }
        //============================================================================================
        //============================================================================================
        public override void SynchRecord(int ID, int mode)
        {
            // Reloads the whole list whatever ID and mode are passed.
            FillList();
        }
        //============================================================================================
        #region Windows Form Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserList));
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlGrid.Size = new System.Drawing.Size(699, 257);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 304);
            this.ultraSB.Size = new System.Drawing.Size(677, 20);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(0, 297);
            this.pnlCommand.Size = new System.Drawing.Size(699, 32);
            // 
            // pnlEditCard
            // 
            this.pnlEditCard.Location = new System.Drawing.Point(0, 285);
            this.pnlEditCard.Size = new System.Drawing.Size(699, 12);
            // 
            // frmUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 329);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmUserList";
            this.Text = "Users List";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmUserList_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        //============================================================================================
        //============================================================================================
        //============================================================================================
        protected override bool AddRow()
        {            
            // Add with ID 0 is the case frmUserDetails.InitRecord treats as a blank record.
            // ShowDialog runs only if OpenRecord succeeds, and true comes back only when the
            // dialog ends with OK.
            InitCardForm();
            if (_frmUserDetails.OpenRecord(CardFormAction.Add, 0) && _frmUserDetails.ShowDialog()== DialogResult.OK)
            {                                                            
                return true;
            }
            return false;
        }
        //============================================================================================
        protected override bool EditRow(System.Data.DataRow dr)
        {            
            // With no selected row there is nothing to edit; the cast requires the ID column to
            // hold an int.
            if (dr == null) return false;
            int intId = (int)dr[cstrPrimaryKeyColName];
            // The row's Number is stored on the session before the dialog opens.
            _Session.UserNumber = Convert.ToString(dr["Number"]);
            InitCardForm();
            if (_frmUserDetails.OpenRecord(CardFormAction.Edit, intId) && _frmUserDetails.ShowDialog()== DialogResult.OK)
            {
                return true;
            }
            return false;

        }
        //============================================================================================
        protected override bool DelRow(System.Data.DataRow dr)
        {
            if (dr == null) return false;
            int intId = (int)dr[cstrPrimaryKeyColName];
            _Session.UserNumber = Convert.ToString(dr["Number"]);
            InitCardForm();
            // Deletes through the list's own Users object; the grid is reloaded and reformatted
            // only on success, so a failed delete leaves the current rows on screen.
            if (DeleteUser(intId))
            {               
                FillList();
                FormatGrid();
                return true;
            }
            return false;
        }

        //============================================================================================
        protected override bool CopyRow(System.Data.DataRow dr)
        {
            if (dr == null) return false;
            int intId = (int)dr[cstrPrimaryKeyColName];
            InitCardForm();
            _Session.UserNumber = Convert.ToString(dr["Number"]);
            // Set after InitCardForm and before OpenRecord; ToolbarClicked and the detail form's
            // FormClosed both reset it to false.
            this._Session.Copy = true;
            // Add with a non-zero ID makes the detail form load the source user and clear its ID,
            // so the dialog saves the copied values with ID 0.
            if (_frmUserDetails.OpenRecord(CardFormAction.Add, intId) && _frmUserDetails.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;

        }
        //============================================================================================
        private void InitCardForm()
        {
            // Lazy creation keeps one detail form for the list's lifetime, and RecordOwner is set
            // only once, when the form is created.
            if (_frmUserDetails == null)
            {
                _frmUserDetails = new frmUserDetails();
                _frmUserDetails.RecordOwner = this;

            }
        }

        //============================================================================================
        protected override void ToolbarClicked(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Every tool click clears Copy first, so only the CopyRow path leaves it set while a
            // dialog is open.
            _Session.Copy = false;

            // Keys are matched case-sensitively; unmatched keys go to the base list.
            switch (e.Tool.Key)
            {
                case "Add":
                    AddRow();
                    break;
                case "Edit":
                    EditRow(GetCurrentDataRow()); 
                    break;

                case "Delete":
                    DelRow(GetCurrentDataRow()); 
                    break;
                case "Copy":
                    CopyRow(GetCurrentDataRow()); 
                    break;
                case "Import":
                    ImportRows();
                    break;
                case "Help":
                    HelpClick();
                    break;
                case "Exit":
                    this.Close();
                    break;

                default:
                    base.ToolbarClicked(e);
                    break;                
            }
        }
        //==========================
        protected override void HelpClick()
        {
            _Session.ShowHelp(this, "301");
        }
        //============================================================================================
        private DataRow GetCurrentDataRow()
        {
            // Returns null when no row is active or the active row is not backed by a DataRowView;
            // EditRow, DelRow and CopyRow turn that null into false.
            if (this._listGrid.ActiveRow == null) return null;
            DataRowView drv = this._listGrid.ActiveRow.ListObject as System.Data.DataRowView;
            return drv == null ? null : drv.Row;
        }
        //============================================================================================
        private bool DeleteUser(int intId)
        {
            bool blnResult = false;

            blnResult = this._Users.Delete(intId);

            return blnResult;
        }
        //============================================================================================
        private bool ImportRows()
        {
            InitCardForm();
            // The reload and reformat run only when the import reports success.
            if (ImportUser())
            {
                FillList();
                FormatGrid();
                return true;
            }
            return false;
        }
        private bool ImportUser()
        {
            bool blnResult = false;
            blnResult = this._Users.ImportUsers();
            return blnResult;
        }

        //============================================================================================
        private void Form_Load(object sender, EventArgs e)
        {
            // The title is translated on its own, apart from TranslateForm's pass over the
            // controls.
            this.Text = _Session.Translate.TranslateString(this.Text);
            _Session.Translate.TranslateForm(this);
        }
        private void frmUserList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form and then disposes it.
            if ((int)e.KeyChar == 27)
            {
                Close();
                this.Dispose();
            }
        }

    }
}
