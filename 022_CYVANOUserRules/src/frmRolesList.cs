/*
 * Lists the user roles for the session's ModuleProductNo and lets the user add, edit, copy and
 * delete them, or pick one. Initialize lays out the form, fills ListTable through
 * SelectAllUserRoles and formats the grid. Toolbar keys are routed to AddRow, EditRow, DelRow and
 * CopyRow. The first three of these create the shared frmRoleDetails card form on first use and
 * show it modally. Deletion goes through Roles.Delete and then refills the list. RecordSelected
 * passes the active role's ID and name to UserRoleSelected handlers and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using System.Data.SqlClient;


namespace CYVANO.User.Rules 
{
    public class frmRolesList : frmBaseList
    {
        #region Constants
        private const string cstrPrimaryKeyColName = "ID";
        private const string cstrSortColName = "Code";
        private const string cstrTableName = "ListTable";
        #endregion

        #region Variables

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// cColID defaults to 0, so FormatGrid hides the first band column and widens column 1.
        /// These are positions, so they depend on the column order SelectAllUserRoles returns.
        /// </summary>
        private int cColID;
        private int cintRoleName = 1;
        /// <summary>
        /// This is the backing delegate for UserRoleSelected. It stays null until a handler is
        /// added.
        /// </summary>
        private UserRoleSelectedHandler d;
        /// <summary>
        /// The card form is created by InitCardForm and then reused for every add, edit and copy.
        /// </summary>
        private frmRoleDetails _frmRoleDetails;
        private Roles _Roles;

        private Session _Session;
        #endregion


        # region Components
        public event UserRoleSelectedHandler UserRoleSelected
        {
            add { d += value; }
            remove { d -= value; }
        }
        #endregion

        #region Submits
        public frmRolesList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _Session = Session.Create();
            _Roles = new Roles();

            _ColNamePrimaryKey = cstrPrimaryKeyColName;
            _ColNameSort = cstrSortColName;
            _TableName = cstrTableName;
            ShowImport = false;
            pnlCommand.Visible = true;
        }

        #endregion

        #region Initialize form
        public override bool  Initialize()
        {
            LayoutForm(false);

            pnlCommand.Visible = true;

            FillList();

            // now format the columns
            FormatGrid();
            // end format grid
            return  true ;
        }
        protected override void FillList()
        {
            InitDataset();

            // A new connection object is passed to the command without being opened here. The rows
            // are limited to _Session.ModuleProductNo.
            _Session.Database.FillListDataSet(_listData, _Session.Command.SelectAllUserRoles(new SqlConnection(_Session.Database.ConnectionString), _Session.ModuleProductNo), new String[] { cstrTableName });
            
            // Now bind it
            BindDataset();
            // This runs on every refill, including the ones from SynchRecord and DelRow.
            SetDefaultSort();
        }

        protected override void FormatGrid()
        {
            // For example, a grid 699 pixels wide gives a role name column of 669, leaving 30
            // pixels.
            int intWidth = this._listGrid.Width;
            _listGrid.DisplayLayout.Bands[0].Columns[cColID].Hidden = true;
            _listGrid.DisplayLayout.Bands[0].Columns[cintRoleName].Width =
                   System.Convert.ToInt32( intWidth) - 30;
        }

        /// <summary>
        /// Both arguments are ignored, and any change reloads the whole list.
        /// </summary>
        public override void SynchRecord(int ID, int mode)
        {
            FillList();
        }
        #endregion
        //dispose
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRolesList));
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
            // frmRolesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 329);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRolesList";
            this.Text = "Roles List";
            this.Load += new System.EventHandler(this.frmRolesList_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRolesList_KeyPress);
            this.ResumeLayout(false);

        }
        #endregion

        #region CardForm
        // setup the card form
        private void InitCardForm()
        {
            // Owner and instance are set only once, so later calls reuse the same dialog.
            if (_frmRoleDetails == null)
            {
                _frmRoleDetails = new frmRoleDetails();
                _frmRoleDetails.RecordOwner =
                    this;
            }
        }
       
        #endregion

        #region Command

        #region override functions
        protected override bool AddRow()
        {
            InitCardForm();
            // The dialog is shown only if OpenRecord succeeds. The method returns true only when
            // the dialog ends with OK.
            if (_frmRoleDetails.OpenRecord(CardFormAction.Add, 0) // zero is for AddRow new.
                && _frmRoleDetails.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        protected override bool EditRow(System.Data.DataRow dr)
        {
            if (dr == null) return false;
            // The direct cast requires the ID column to hold an Int32. Any other boxed type throws
            // InvalidCastException.
            int intId = (int)dr[_ColNamePrimaryKey];
            InitCardForm();
            if (_frmRoleDetails.OpenRecord(CardFormAction.Edit, intId) 
                && _frmRoleDetails.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        protected override bool DelRow(System.Data.DataRow dr)
        {
            if (dr == null) return false;
            int intId = (int)dr[_ColNamePrimaryKey];
            InitCardForm();
            // On success the list is rebound, and FormatGrid is run again so the ID column stays
            // hidden and the width is reset.
            if     (DeleteUser(intId ) )
            {
                FillList(); //need to Synch
                FormatGrid();
                return true;
            }
            return false;
        }

        protected override bool CopyRow(System.Data.DataRow dr)
        {
            if (dr == null) return false;
            int intId = (int)dr[_ColNamePrimaryKey];
            InitCardForm();
            // A copy is signalled by the session flag together with Add mode and the source row's
            // ID instead of zero.
            _Session.Copy = true;
            if (_frmRoleDetails.OpenRecord(CardFormAction.Add, intId)
                && _frmRoleDetails.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Strusture
        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            // Keys not handled here go to the base form's handler.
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
                case "Help":
                    this.HelpClick();
                    break;
                case "Exit":
                    this.Close();
                    break;
                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        protected override void HelpClick()
        {
            _Session.ShowHelp(this, "301");
        }
        #endregion
        #endregion

        #region private functions

        // get current data row from grid
        private System.Data.DataRow GetCurrentDataRow()
        {
            // This expects the grid to have an active row whose list object is a DataRowView.
            // Otherwise it returns null.
            if (_listGrid.ActiveRow == null) return null;
            // The as cast yields null when the row is not backed by a DataRowView, and the method
            // then returns null.
            System.Data.DataRowView drv = _listGrid.ActiveRow.ListObject as System.Data.DataRowView;
            return drv == null ? null : drv.Row;
        } 
        //Delete role
        private bool DeleteUser(int intId)
        {
            bool flgOK = false;

            // The ID is both stored on _Roles and passed to Delete.
            _Roles.ID = intId;

            
            flgOK = _Roles.Delete(intId);

            return flgOK;
        }
        #endregion

        #region EventHandler
        protected override void RecordSelected()
        {
            // When no row is active, handlers receive 0 and an empty name.
            Int32 RoleID = 0;
            string RoleName = ""; 

            if (this._listGrid.ActiveRow != null)
            {
                RoleID =
                    System.Convert.ToInt32(this._listGrid.ActiveRow.Cells[cstrPrimaryKeyColName].Value);
                // The name column is read by name, while FormatGrid addresses columns by position.
                RoleName =
                   System.Convert.ToString(this._listGrid.ActiveRow.Cells["RoleName"].Value);
            }

            // The null check prevents an invocation when no handler has been added.
            if (this.d != null)
            {
                this.d(RoleID, RoleName);
            }
            this.Close();
        }
        private void frmRolesList_Load(object sender, System.EventArgs e)
        {
                
                // Translate form with Control
                this.Text = _Session.Translate.TranslateString(this.Text);
                // The caption is translated first, then the form's controls, each time the form
                // loads.
                _Session.Translate.TranslateForm(this);

           
        }

        private void frmRolesList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview lets the form catch it before child controls do.
            if (e.KeyChar == 27)
            {
                this.Close();
                this.Dispose();
            }
        }
        #endregion

        #region Delegates
        public delegate void UserRoleSelectedHandler(int RoleID, string RoleName);
        #endregion
    }
}
