/*
 * Event handlers for a configuration form, split across partial class files. They set up two
 * editable grids: registers, with a device choice and a device IP address kept distinct, and card
 * types. They also handle the log-export controls, the lookup buttons that fill tender and
 * gift-item settings on the form's BO, and the token option with its confirmation prompts.
 * Session-variable slots are read from the registry into a grid. Saving writes the grid back to
 * the registry and rewrites two receipt templates so their placeholder points at the slot this
 * product holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using CYVANO.Heartland.Common;
using LanteVex.Common;
using LanteVex.BO;
using LanteVex.DB;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.Core;
using LanteVex.Forms;
namespace CYVANO.RMS.Heartland.Forms
{
    public partial class frmConfiguration : frmBase
    {
        #region Register Grid
        /// <summary>
        /// Only five columns stay visible: the three identity columns are read-only, and the device
        /// and IP address columns are editable. Every other column is hidden and kept out of the
        /// column chooser, so users cannot bring it back.
        /// </summary>
        private void ugRegister_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ugRegister.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True ;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in e.Layout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "RegisterID":
                        c.Header.Caption = "Register ID";
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        break;
                    case "Number":
                        c.Header.Caption = rhDeviceSettings.Field.Number;
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        break;
                    case "Name":
                        c.Header.Caption = rhDeviceSettings.Field.Name;
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled ;
                        break;
                    case "DeviceConnected":
                        c.Header.Caption = "Device";
                        // The cell shows a drop-down limited to the entries in vlDevice, so users
                        // cannot type a free value.
                        c.ValueList = vlDevice;
                        c.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit ;
                        break;
                    case "ServerAddress":
                        c.Header.Caption = "Device IP Address";
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        break;
                    default:
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }
        #endregion

        #region Registry Tab Page Events


        /// <summary>
        /// Ticking the option enables the date picker and the export group and resets the date to
        /// now. Unticking disables both again.
        /// </summary>
        private void chkReclog_CheckedChanged(object sender, EventArgs e)
        {
            dtpLog.Enabled = chkReclog.Checked;
            if (chkReclog.Checked)
            {
                dtpLog.Value = System.DateTime.Now;
                grpExportLog.Enabled = true; 
            }
            else
            {
                grpExportLog.Enabled = false; 
            }
        }
        /// <summary>
        /// Suppressing Backspace and Delete stops the picker from ever receiving those keys, so its
        /// date cannot be cleared from the keyboard.
        /// </summary>
        private void dtpLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// The folder must be chosen first. SaveEventLog returns a count, and only a positive count
        /// is reported as success. Zero or a negative value shows the no-log message. Any exception
        /// is shown as its message instead of being raised.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {

                int _result = 0;

                if (string.IsNullOrEmpty(txtLogPath.Text.Trim()))
                {
                    MessageBox.Show("Please select path to export log", "CYVANO RMS Heartland Payment Processing");
                    return;
                }

                _result = CommonHelper.SaveEventLog(txtLogPath.Text.Trim());

                if (_result > 0)
                    MessageBox.Show("The log file has been successfully exported to  \n\r" + txtLogPath.Text.Trim() + "\n\rwith filename CYVANO RMS Heartland Payment Processing.log", "CYVANO RMS Heartland Payment Processing");
                else
                    MessageBox.Show("Log does not available", "CYVANO RMS Heartland Payment Processing");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// The "Sel" button fills the path from the folder dialog only when it is confirmed with
        /// OK. The "Del" button empties the path. Other button keys are ignored.
        /// </summary>
        private void txtLogPath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key)
            {
                case "Sel":
                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        txtLogPath.Text = folderBrowserDialog1.SelectedPath;
                    }
                    break;
                case "Del":
                    txtLogPath.Text = "";
                    break;
            }
        }
        #endregion


        private void txtItem_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        /// <summary>
        /// For "Sel", a cancelled lookup returns null and leaves the BO untouched. Otherwise the
        /// tender's code and ID are copied to the BO. "Del" resets both BO fields and the text box
        /// together, so they stay in step.
        /// </summary>
        private void txtTender_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            borTenderBase _r = default(borTenderBase);

            switch (e.Button.Key)
            {
                case "Sel":
                    _r = CTX.Core.Lookup.Tender(LookupRule, 1, txtTender.Text);
                    if (_r == null)
                        return;
                    BO.TenderTypeCode = _r.Code;
                    BO.TenderID = _r.ID;
                    break;
                case "Del":
                    BO.TenderTypeCode = "";
                    BO.TenderID = 0;
                    txtTender.Text = "";
                    break;
            }
        }


        #region Data Loading


        /// <summary>
        /// Loads the numbered session-variable slots from the registry, reserves a free slot for
        /// this product if it has none, and binds the result to grdSession. Nothing is written back
        /// here; ReplaceSessionVarInReceipts_40Col does that.
        /// </summary>
        private void GetRRSessionVariables()
        {
            string _prgname = "";
            int _index;
            bool _found = false;
            int _insertindex;
            int _propCount = 1;
            int _SessVarMaxCount = 11;
            string _ProductName = Application.ProductName;
            // Arrays are used from index 1, so index 0 of each is left empty and slot numbers
            // match the array positions.
            object[,] _Prog = new object[_propCount + 1, 2];
            object[] _SessVar = new object[_SessVarMaxCount + 1];

            grdSession.Grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            // _Prog is two-dimensional array and it consist two fields in each element
            //    Program Name  - First Field
            //    Added or not  - Second Field
            // # properties
            for (int i = 1; i < _propCount + 1; i++)
            {
                _Prog[i, 0] = _ProductName + " - " + i;
                _Prog[i, 1] = 0;
            }

            // Get all saved session variables
            for (int i = 1; i < _SessVarMaxCount + 1; i++)
                _SessVar[i] = CommonHelper.GetData("SOFTWARE\\Retail Realm\\Session Variables", Convert.ToString(i));

            _insertindex = -1 ;
            for (int j = 1; j < _propCount + 1; j++)      // walk properties
            {
                _prgname = Convert.ToString(_Prog[j, 0]); // program name

                _index = j;
                // Programs already marked as added (flag 1) are skipped, so none gets a second
                // slot.
                if (Convert.ToInt32(_Prog[j, 1]) != 1)
                {
                    for (int k = 1; k < cSessVarCount + 1; k++)  // walk session variables
                    {
                        // Only the first empty slot is remembered. For example, with slots 1="A",
                        // 2="", 3="", the insert index becomes 2.
                        if (_insertindex == -1 && Convert.ToString(_SessVar[k]) == "")
                            _insertindex = k;

                        if (_prgname == Convert.ToString(_SessVar[k]))
                        {
                            _found = true;
                            // Setting k to the bound ends the inner loop after this pass, because
                            // the loop increment then takes k past cSessVarCount.
                            k = cSessVarCount ;
                        }
                    }
                    // The name is placed in the first free slot only when no slot already holds
                    // it. If every slot is taken, the program gets no slot and its flag stays 0.
                    if (!_found && _insertindex != -1) // check that there is space to store session variables
                    {
                        _SessVar[_insertindex] = _prgname;
                        _Prog[_index, 1] = 1;
                    }
                }

                // Both markers are reset so each program starts its slot search fresh.
                _insertindex = -1 ;
                _found = false;
            }

            DataTable _dt = new DataTable("Session");
            _dt.Columns.Add("Variable", typeof(int));
            _dt.Columns.Add("Program", typeof(string));


            // Each slot becomes one grid row: its number and the program name, or an empty string.
            for (int i = 1; i < cSessVarCount + 1; i++)
            {
                _dt.Rows.Add(new Object[] { i, Convert.ToString(_SessVar[i]) });
            }
            grdSession.DataSource = _dt;



        }

        /// <summary>
        /// Copies two receipt template files from the product's install path into the Store
        /// Operations receipts folder. First it saves every grid row back to its registry slot,
        /// then it rewrites the "SessionVariable1" placeholder to the slot number that holds this
        /// product.
        /// </summary>
        private void ReplaceSessionVarInReceipts_40Col()
        {
            string _Contents = "";
            string _HardXML = "Dummy - HeartlandReceipt.xml";      // Dummy File
            string _HardXMLFP = "Dummy - HeartlandFullPageReceipt.xml";      // Dummy File
            string _ProductName = Application.ProductName;

            string _path = CommonHelper.GetData("SOFTWARE\\Retail Realm\\CYVANO RMS Heartland Payment Processing", "Path");
            string _file = "";
            string _line;

            // A trailing backslash is added when missing, so the file names below can be joined
            // directly to the path.
            if (_path.Substring(_path.Length - 1, 1) != "\\")
                _path = _path + "\\";

            _file = _path + _HardXML;

            // Both templates must exist, otherwise nothing is saved to the registry or the
            // receipts folder.
            if (!System.IO.File.Exists(_file) || !System.IO.File.Exists(_path + _HardXMLFP))
            {
                MessageBox.Show(" Dummy Receipt File Does not exist, Contact Technical Support");
                return;
            }

            // Read file to string (variable)
            using (StreamReader sr = File.OpenText(_file))
            {
                // Lines are joined with CRLF whatever line endings the file used. The full-page
                // template below is read unchanged with ReadToEnd.
                while ((_line = sr.ReadLine()) != null)
                {
                    _Contents = _Contents + _line + "\r\n";
                }
                sr.Close();

            }

            System.IO.StreamReader objReader = new System.IO.StreamReader(_path + _HardXMLFP);
            string _ContentsFP = "";
            _ContentsFP = objReader.ReadToEnd();

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _ugr in grdSession.Grid.Rows)
            {
                // The grid row index plus 1 is the registry value name, matching the slots 1 to 11
                // read in GetRRSessionVariables. Each slot is cleared first, so a row emptied in
                // the grid is stored as empty.
                CommonHelper.SetValueAndData("SOFTWARE\\Retail Realm\\Session Variables", Convert.ToString(_ugr.Index + 1), "");
                if (Convert.ToString(_ugr.GetCellValue("Program")).Trim().Length != 0)
                {
                    CommonHelper.SetValueAndData("SOFTWARE\\Retail Realm\\Session Variables", Convert.ToString(_ugr.Index + 1),
                        Convert.ToString(_ugr.GetCellValue("Program"))) ;
                    string _val = Convert.ToString(_ugr.GetCellValue("Program")).Trim();

                    // The match needs the exact value ProductName + " - 1". The Substring check
                    // drops the last four characters, " - 1". Example: a row at index 4 holding
                    // that value turns "SessionVariable1" into "Session.Variable5" in both
                    // templates.
                    if (_val.Length >= 4 && (_val.Substring(0, (_val.Length - 4)) == _ProductName) && (_val == _ProductName + " - " + Convert.ToString(1)))
                    {
                        _Contents = _Contents.Replace("SessionVariable1", "Session.Variable" + Convert.ToString(_ugr.Index + 1));
                        _ContentsFP = _ContentsFP.Replace("SessionVariable1", "Session.Variable" + Convert.ToString(_ugr.Index + 1));
                    }

                }
            }

            // Do Replacement 

            string _strRecPath = CommonHelper.GetData("SOFTWARE\\Microsoft\\Retail Management System\\Store Operations\\Manager\\Path", "Receipts") + "HeartlandReceipt.xml";

            // Passing a one-element array writes the whole text at once. WriteAllLines adds one
            // line terminator after it and encodes it as UTF-16 (Encoding.Unicode).
            string[] _lines = { _Contents };

            System.IO.File.WriteAllLines(_strRecPath, _lines, System.Text.Encoding.Unicode);


            // The full-page template is saved under the name HeartlandFullReceipt.xml, which is
            // not the name of its source file.
            string _strRecFPPath = CommonHelper.GetData("SOFTWARE\\Microsoft\\Retail Management System\\Store Operations\\Manager\\Path", "Receipts") + "HeartlandFullReceipt.xml" ;

            string[] _lines1 = { _ContentsFP };

            System.IO.File.WriteAllLines(_strRecFPPath, _lines1, System.Text.Encoding.Unicode);
        }


        #endregion
 

        private void ultraLabel36_Click(object sender, EventArgs e)
        {

        }

        private void chkEnableTip_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optNoPrint_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optPrint_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cmbCvv_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void cmbAvs_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void chkSaveToken_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkEnableToken_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtConnTimeout_AfterExitEditMode(object sender, EventArgs e)
        {

        }

        private void optPromptAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optPromptSplit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optDonotPromptAmt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbDoNot_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbAuto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbAsk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdSch_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdManually_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdMerchant_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdDefault_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtGiftTenderType_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void txtTenderType_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void txtCBTender_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void txtFSTender_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void txtOffCustomer_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void txtTipItem_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void btnDown_Click(object sender, EventArgs e)
        {

        }

        private void btnUp_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel42_Click(object sender, EventArgs e)
        {

        }

        private void ugCardType_Load(object sender, EventArgs e)
        {

        }
        #region Card Type

        /// <summary>
        /// Only Description (read-only) and CardType (an editable drop-down from VlCardType) stay
        /// visible. All other columns are hidden and left out of the column chooser.
        /// </summary>
        private void ugCardType_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ugCardType.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True ;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in e.Layout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                
                    case "Description":
                        c.Header.Caption = rhCardType.Field.Description;
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        break;
                    case "CardType":
                        c.Header.Caption = "Card Type";

                        c.ValueList = VlCardType;
                        c.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        break;
                   

                  
                    default:
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// The lookup is seeded from txtGiftItem. A null result (nothing picked) leaves the BO
        /// unchanged, while a picked item is handed whole to BO.SetGiftItem. "Del" clears the item
        /// ID, the name and the text box.
        /// </summary>
        private void txtGiftItem1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            borItemBase _r = default(borItemBase);
            switch (e.Button.Key)
            {
                case "Sel":
                    _r = CTX.Core.Lookup.Item(LookupRule, 1, txtGiftItem.Text);
                    if (_r == null)
                        return;
                    BO.SetGiftItem(_r);
                    break;
                case "Del":
                    BO.GiftItemID = 0;
                    BO.GiftItemName = "";
                    txtGiftItem.Text = "";
                    break;
            }
        }

        /// <summary>
        /// The lookup here passes 2 where the tender handler above passes 1. Selecting only sets
        /// the text box to the tender code. Clearing resets BO.FSTenderID to 0 and empties the
        /// text.
        /// </summary>
        private void txtFSTender1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            borTenderBase _r = default(borTenderBase);

            switch (e.Button.Key)
            {
                case "Sel":
                    _r = CTX.Core.Lookup.Tender(LookupRule, 2, txtFSTender1.Text);
                    if (_r == null)
                        return;
                    txtFSTender1.Text = _r.Code;
                    break;
                case "Del":
                    BO.FSTenderID = 0;
                    txtFSTender1.Text = "";
                    break;
            }
        }

        private void txtCBTender1_EditorSpinButtonClick(object sender, Infragistics.Win.UltraWinEditors.SpinButtonClickEventArgs e)
        {

        }

        private void txtCBTender1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
           
        }

        /// <summary>
        /// Unticking asks for confirmation twice. Answering No to the deletion warning, or Cancel
        /// to the restart notice, ticks the box again. Only Yes followed by OK leaves it unticked.
        /// </summary>
        private void chkEnableToken1_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkEnableToken1.Checked )
            {
                if (MessageBox.Show("All tokens saved in customer database will be deleted. Do you want to continue?", "CYVANO RMS Heartland Payment Processing",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (MessageBox.Show("Please restart POS for this change to take effect.", "CYVANO RMS Heartland Payment Processing",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {

                    }
                    else
                    {
                        // Setting Checked here raises this handler again. In that nested call the
                        // box is ticked, so the prompts are skipped and chkSaveToken1 is enabled.
                        chkEnableToken1.Checked = true ;
                    }
                }
                else
                {
                    chkEnableToken1.Checked = true ;
                }
            }

            // When tokens stay disabled, saving tokens is forced off and locked. When they are
            // enabled, the save option becomes available again but keeps its current value.
            if (!chkEnableToken1.Checked)
            {
                chkSaveToken1.Checked = false ;
                chkSaveToken1.Enabled = false ;

            }
            else
            {
                chkSaveToken1.Enabled = true;
            }
        }

		/// <summary>
		/// Blocks an IP address that any device in BOR.Device already holds. The comparison ignores
		/// case, and the edit is cancelled so the cell keeps its old value. Blank or DBNull values
		/// are not checked.
		/// </summary>
		void ugRegister_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			switch (e.Cell.Column.Key)
			{
				case "ServerAddress":
					if (e.NewValue != DBNull.Value && e.NewValue != "" && !string.IsNullOrEmpty(e.NewValue.ToString()))
					{
                        bocDevoiceCodeEdit items = BOR.Device;
						
						// The Where call matches addresses after converting both sides to upper
						// case, so "abc" and "ABC" count as the same address.
						if (items.Where(s => s.ServerAddress.ToUpper() == e.NewValue.ToString().ToUpper()).Count() > 0)
							e.Cancel = true;
					}
					break;
			}
		}

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, not from the
        /// finalizer path. The base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
