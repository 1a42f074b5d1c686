/*
 * Edits one user record in a card dialog: InitRecord chooses a blank, copied or loaded record,
 * AssignData copies the Users object into the controls, and on save AssignProperties copies the
 * controls back before Users.Save runs. The _Users object is the form's shared state, and it is
 * replaced by ClearText and after a successful save, so one form instance can serve many records.
 * intUpdateID holds the ID a save will write: the loaded ID when editing, 0 when adding or
 * copying. Privileges go through a fixed two-item combo whose positions and item values both run
 * from 0 to 1.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace CYVANO.User.Rules
{
    public class frmUserDetails : frmBaseCard
    {
        private System.ComponentModel.IContainer components;
        private Session _Session;
        /// <summary>
        /// Record on screen: LoadData fills it, AssignProperties writes the controls into it, and
        /// ClearText or a successful save swaps in a new empty Users.
        /// </summary>
        private Users _Users;
        /// <summary>
        /// ID written to _Users.ID on save: the record's ID in Edit mode and 0 for Add, including
        /// copies.
        /// </summary>
        private int intUpdateID;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox cmbPrivileges;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.CheckBox chkInactive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;

        public frmUserDetails()
        {
            this._Session = Session.Create();
            this._Users = new Users();

            InitializeComponent();

            // Must run after InitializeComponent, which creates cmbPrivileges.
            FillPrivileges();

        }

        public override bool Initialize()
        {
            this.ShowSaveNew = true;
            return true;
        }
        protected override bool InitRecord(CardFormAction action, int ID)
        {
            // Focus moves to the Number box only for new records; in Edit mode the active control
            // is left unchanged.
            if (action == CardFormAction.Add) { this.ActiveControl = this.txtNumber; }

            bool blnResult = false;

            if (action == CardFormAction.Add)
            {
                // ID 0 means a blank record; any other ID with Add is a copy, so the source is
                // loaded into the controls and its ID is cleared, detaching the copy from the
                // source record.
                if (ID == 0)
                {
                    blnResult = ClearText();
                }
                else
                {
                    blnResult = LoadData(ID);
                    _Users.ID = 0;
                }
                // Add and copy both save with ID 0, because AssignProperties overwrites _Users.ID
                // from this field.
                intUpdateID = 0;
            }
            else
            {
                blnResult = LoadData(ID);
                intUpdateID = ID;

            }

            // ClearText and LoadData only ever return true here; a database failure surfaces as an
            // exception instead of false.
            if (blnResult == false) { return false; }
            else
            {
                base.InitRecord(action, ID);
                this.InitRecordControl();
            }
            
            // The title reads, for example, "Users: 0042 - Ann" when the translation of "Users" is
            // unchanged, Number is 0042 and Name is Ann; a blank record shows "Users:  - ".
            this.Text = String.Format("{0}: {1} - {2}",
                            _Session.Translate.TranslateString("Users"),
                            this._Users.Number,
                            this._Users.Name);

            return true;

        }
        private bool ClearText()
        {
            // A fresh Users object supplies the empty defaults that AssignData then writes to
            // every control.
            _Users = new Users();
            AssignData();
            return true;
        }
        public bool LoadData(int intID)
        {
            // The connection is disposed when the using block ends, before AssignData touches the
            // controls.
            using (SqlConnection conn = new SqlConnection(_Session.Database.ConnectionString))
            {
                conn.Open();

                _Users.Load(conn, intID);
            }
            AssignData();

            return true;
        }
        protected override bool SaveRecord(CardFormAction action)
        {
            bool blnResult = false;
            AssignProperties();

            blnResult = _Users.Save();
            // Resetting on success makes a later InitRecord on this reused form start from a new
            // Users; on failure the entered values stay in both _Users and the controls.
            if (blnResult == true)
            { _Users = new Users(); }

            return blnResult;
        }
        private void AssignProperties()
        {
            _Users.ID = Convert.ToInt32(intUpdateID);
            _Users.Number = Convert.ToString(this.txtNumber.Text);
            _Users.Name = Convert.ToString(this.txtName.Text);
            _Users.Password = Convert.ToString(this.txtPassword.Text);
            // Stores the combo position, not the ComboItem value; the two agree because
            // FillPrivileges adds values 0 and 1 at positions 0 and 1.
            _Users.Privileges = Convert.ToInt32(this.cmbPrivileges.SelectedIndex);
            _Users.Phone = Convert.ToString(this.txtTelephone.Text);
            _Users.Email = Convert.ToString(this.txtEmail.Text);
            _Users.Inactive = chkInactive.Checked;

        }
        private void AssignData()
        {
            txtNumber.Text = _Users.Number;
            txtName.Text = _Users.Name;

            SqlConnection conn = new SqlConnection(_Session.Database.ConnectionString);
            conn.Open();

            // Blank or whitespace-only stored passwords skip DeCode and leave the box empty; any
            // other value is passed through DeCode with the fixed key string and the result is
            // shown.
            if (Convert.ToString(_Users.Password).Trim() == "")
            {
                this.txtPassword.Text = "";
            }
            else
            {
                this.txtPassword.Text = _Session.Encrypt.DeCode("ENCRYPTION-KEY-PLACEHOLDER", _Users.Password);
            }
            // Maps the stored privilege value to a combo position through ItemData, so 1 selects
            // Administrator at position 1.
            cmbPrivileges.SelectedIndex = GetCmbIndex(cmbPrivileges, Convert.ToInt32(_Users.Privileges));
            this.txtTelephone.Text = _Users.Phone;
            this.txtEmail.Text = _Users.Email;
            this.chkInactive.Checked = _Users.Inactive;

            conn.Close();
        }
        /// <summary>
        /// Returns the position of the first item whose ItemData equals intCmbId, or 0 when none
        /// does, so 5 falls back to Standard User in this form's combo; every item must be a
        /// ComboItem or the cast throws.
        /// </summary>
        public int GetCmbIndex(ComboBox cmb, int intCmbId)
        {
            ComboItem tItem = new ComboItem();
            int i = 0;

            for (i = 0; i < cmb.Items.Count; i++)
            {
                tItem = (ComboItem)cmb.Items[i];
                if (tItem.ItemData.Equals(intCmbId))
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Sets _Users.ID first, then deletes only after the translated Delete prompt is confirmed;
        /// a declined prompt returns false and deletes nothing.
        /// </summary>
        public bool DeleteUsers(int intID)
        {
            bool bolResult = false;

            this._Users.ID = intID;

            if (_Session.Message.Confirm(_Session.Translate.TranslateString("Delete"), false) == true)
            {
                bolResult = this._Users.Delete(intID);
            }
            return bolResult;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Input limits are Number 10, Name 50, Password 20, and Telephone and Email 45 characters
        /// each; the password box masks its text with asterisks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserDetails));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPrivileges = new System.Windows.Forms.ComboBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkInactive);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.cmbPrivileges);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.txtTelephone);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtNumber);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(5, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 223);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(73, 201);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(15, 14);
            this.chkInactive.TabIndex = 8;
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(6, 201);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel8.TabIndex = 41;
            this.ultraLabel8.Text = "Inactive";
            // 
            // cmbPrivileges
            // 
            this.cmbPrivileges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrivileges.FormattingEnabled = true;
            this.cmbPrivileges.Location = new System.Drawing.Point(73, 105);
            this.cmbPrivileges.Name = "cmbPrivileges";
            this.cmbPrivileges.Size = new System.Drawing.Size(462, 21);
            this.cmbPrivileges.TabIndex = 4;
            this.cmbPrivileges.SelectedIndexChanged += new System.EventHandler(this.cmbPrivileges_SelectedIndexChanged);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(7, 105);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel7.TabIndex = 38;
            this.ultraLabel7.Text = "Privileges";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(73, 76);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(462, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(73, 165);
            this.txtEmail.MaxLength = 45;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(462, 21);
            this.txtEmail.TabIndex = 7;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(73, 135);
            this.txtTelephone.MaxLength = 45;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(462, 21);
            this.txtTelephone.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(73, 47);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(462, 21);
            this.txtName.TabIndex = 2;
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(73, 18);
            this.txtNumber.MaxLength = 10;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(462, 21);
            this.txtNumber.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(7, 76);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel5.TabIndex = 30;
            this.ultraLabel5.Text = "Password";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(7, 165);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel4.TabIndex = 29;
            this.ultraLabel4.Text = "Email";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(7, 135);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel3.TabIndex = 28;
            this.ultraLabel3.Text = "Telephone";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(7, 47);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel2.TabIndex = 27;
            this.ultraLabel2.Text = "Name";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(7, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 18);
            this.ultraLabel1.TabIndex = 26;
            this.ultraLabel1.Text = "Number";
            // 
            // frmUserDetails
            // 
            this.ClientSize = new System.Drawing.Size(556, 254);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmUserDetails";
            this.Text = "Users Details";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUserDetails_FormClosed);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        //===================================================================
        protected override void ToolbarClicked(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the exact key "HELP" is handled here; every other tool goes to the base card
            // form.
            switch (e.Tool.Key)
            {
                case "HELP":
                    HelpClick();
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

        //============================================================================================
        private void FillPrivileges()
        {
            this.cmbPrivileges.Items.Clear();
            // Display texts and ItemData values are fixed; position 0 is the default, so a new
            // record starts as Standard User.
            this.cmbPrivileges.Items.Add(new ComboItem("Standard User", 0));
            this.cmbPrivileges.Items.Add(new ComboItem("Administrator", 1));
            this.cmbPrivileges.SelectedIndex = 0;
        }
        //=============================================================================

        private void txtRole_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            frmRolesList frm = new frmRolesList();
            frm.UserRoleSelected += new frmRolesList.UserRoleSelectedHandler(_frmRolesList_UserRoleSelected);

            // The roles dialog opens only if its Initialize succeeds; a chosen role comes back
            // through the UserRoleSelected event subscribed above.
            if (frm.Initialize() == true)
            {
                frm.ShowDialog();
            }
        }
        private void _frmRolesList_UserRoleSelected(int RoleID, string RoleName)
        {
        }
        private void frmUserDetails_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Clears the session's Copy flag on every close, whether the dialog was saved or
            // cancelled.
            _Session.Copy = false;
        }
        private void cmbPrivileges_SelectedIndexChanged(object sender, EventArgs e)
        {

            int intIndexResult = this.cmbPrivileges.SelectedIndex;

        }
        private void Form_Load(object sender, EventArgs e)
        {
            // Translates the form's controls each time it loads.
            _Session.Translate.TranslateForm(this);
        }
        private void txtRole_ValueChanged(object sender, System.EventArgs e)
        {
        }
    }

}
