/*
 * Modal dialog for editing a contact's title, first, middle and last name, and suffix. The
 * constructor fills the title and suffix combos from text resources and disables OK. Open copies
 * the name's parts into the controls and stores the callback, which enables OK.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;

namespace DRADETO.Welvodor.Forms
{
	public partial class frmContactName : Form
	{
		private Common.SetContactName _update;

		public frmContactName()
		{
			InitializeComponent();

			// Setup combos.
			FormOptionText.StringToValueListCollection(cmbTitle.Items, ResAppText.Text("TXT_CONTACT_TITLE"));
			FormOptionText.StringToValueListCollection(cmbSuffix.Items, ResAppText.Text("TXT_CONTACT_SUFFIX"));

			// Disable function buttons.
			this.SetUpdate(null);
		}

		public void Open(Common.IContactName name, Common.SetContactName update)
		{
			// name must not be null, since each of its properties is read here.
			cmbTitle.Text = name.Title;
			txtFirst.Text = name.First;
			txtLast.Text = name.Last;
			txtMiddle.Text = name.Middle;
			cmbSuffix.Text = name.Suffix;

			// Enable/disable function buttons.
			this.SetUpdate(update);
		}

		#region Event handlers

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this._update == null)
			{
				return;
			}

			// If the callback throws, DialogResult is never set, so the error is shown and the
			// dialog stays open for correction.
			try
			{
				// Apply updated name.
				this._update(cmbTitle.Text, txtFirst.Text, txtMiddle.Text, txtLast.Text, cmbSuffix.Text);

				// Clearing the callback disables OK, so the same name cannot be applied twice.
				this.SetUpdate(null);
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception ex)
			{
				Dialog.HandleError(ex);
			}
		}
		#endregion

		#region Helper methods

		private void SetUpdate(Common.SetContactName update)
		{
			this._update = update;
			btnOK.Enabled = this._update != null;
		}
		#endregion
	} // class
} // namespace
