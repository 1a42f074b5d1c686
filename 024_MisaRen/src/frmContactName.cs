/*
 * Builds a five-field name dialog in code and edits a borContact in place. SetDetails copies the
 * contact's title, first, middle and last name and suffix into the text boxes. OK copies the
 * trimmed box texts back into that same object and then closes with DialogResult.OK. Cancel closes
 * without touching the contact, so the caller's values change only when OK is pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MisaRen.Business_Objects;

namespace MisaRen
{
    /// <summary>
    /// Dialog for the contact's name (title, first, middle and last name, suffix) on FrmStore.
    /// </summary>
    public class frmContactName : Form
    {
        /// <summary>
        /// Fields, Captions and txtFields share one index order (0 Title to 4 Suffix), and
        /// SetDetails and Btn_OK_Click rely on it by fixed index, so reordering one array means
        /// changing the others and both methods too.
        /// </summary>
        private static readonly string[] Fields = { "Title", "FirstName", "MiddleName", "LastName", "Suffix" };
        private static readonly string[] Captions = { "Title:", "First name:", "Middle name:", "Last name:", "Suffix:" };
        private TextBox[] txtFields = new TextBox[Fields.Length];

        private borContact contact;

        public frmContactName()
        {
            Button btnOK = new Button();
            Button btnCancel = new Button();
            for (int i = 0; i < Fields.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = Captions[i];
                // Rows are 28 pixels apart, with each box 3 pixels above its label; for i = 2 the
                // label sits at y 71 and the box at y 68.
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
            // The buttons sit below the last row: with five fields both are at y 160, inside a
            // client height of 195.
            btnOK.Location = new Point(169, 20 + Fields.Length * 28);
            // OK has no DialogResult of its own, so the form stays open until Btn_OK_Click has
            // written the contact back and then sets the result.
            btnOK.Click += new EventHandler(Btn_OK_Click);
            btnCancel.Name = "Btn_Cancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(250, 20 + Fields.Length * 28);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Contact Name";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 55 + Fields.Length * 28);
        }

        /// <summary>
        /// Shows the contact's name parts; OK writes the edited parts back to the same contact.
        /// </summary>
        public void SetDetails(borContact objContact)
        {
            contact = objContact;
            // Setting a TextBox's Text to null leaves it empty, so a null name part comes back as
            // an empty string after OK.
            txtFields[0].Text = contact.Title;
            txtFields[1].Text = contact.FirstName;
            txtFields[2].Text = contact.MiddleName;
            txtFields[3].Text = contact.LastName;
            txtFields[4].Text = contact.Suffix;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // This needs SetDetails to have run first, since it writes into the contact given
            // there; leading and trailing spaces are trimmed from each part.
            contact.Title = txtFields[0].Text.Trim();
            contact.FirstName = txtFields[1].Text.Trim();
            contact.MiddleName = txtFields[2].Text.Trim();
            contact.LastName = txtFields[3].Text.Trim();
            contact.Suffix = txtFields[4].Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
