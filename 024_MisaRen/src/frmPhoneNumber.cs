using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MisaRen
{
    /// <summary>
    /// Dialog for one phone number of the contact on FrmStore, kept in a row of borContact.dtPhone.
    /// </summary>
    public class frmPhoneNumber : Form
    {
        private static readonly string[] Fields = { "Country", "AreaCode", "LocalNo", "Ext" };
        private static readonly string[] Captions = { "Country code:", "Area code:", "Local number:", "Extension:" };
        private TextBox[] txtFields = new TextBox[Fields.Length];

        private int id;
        private DataRow drPhone;

        /// <summary>
        /// Phone type chosen on FrmStore; OK writes it into the row's Id column.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public DataRow DrPhone
        {
            get { return drPhone; }
            set { drPhone = value; }
        }

        public frmPhoneNumber()
        {
            Button btnOK = new Button();
            Button btnCancel = new Button();
            for (int i = 0; i < Fields.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = Captions[i];
                lbl.Location = new Point(12, 15 + i * 28);
                lbl.Size = new Size(90, 20);
                txtFields[i] = new TextBox();
                txtFields[i].Name = "txt_" + Fields[i];
                txtFields[i].Location = new Point(105, 12 + i * 28);
                txtFields[i].Size = new Size(220, 20);
                Controls.Add(lbl);
                Controls.Add(txtFields[i]);
            }
            btnOK.Name = "Btn_OK";
            btnOK.Text = "OK";
            btnOK.Location = new Point(169, 20 + Fields.Length * 28);
            btnOK.Click += new EventHandler(Btn_OK_Click);
            btnCancel.Name = "Btn_Cancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(250, 20 + Fields.Length * 28);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Phone Number";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 55 + Fields.Length * 28);
        }

        /// <summary>
        /// Shows the row's values.
        /// </summary>
        public void SetDetails(DataRow drRow)
        {
            for (int i = 0; i < Fields.Length; i++)
                txtFields[i].Text = Convert.ToString(drRow[Fields[i]]);
        }

        /// <summary>
        /// Writes the entered values and the type into the row and closes; Cancel leaves the row as it was.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Fields.Length; i++)
                drPhone[Fields[i]] = txtFields[i].Text.Trim();
            drPhone["Id"] = id;
            DialogResult = DialogResult.OK;
        }
    }
}
