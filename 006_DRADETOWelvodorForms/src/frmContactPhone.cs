/*
 * Modal dialog that assigns a phone number string to a recContactPhone record and shows its
 * country, area, local number and extension for editing. Each change writes the controls back to
 * the record, and the number label shows the record's rebuilt text. Open uses the system country's
 * number when the record has no country. OK passes the label text to the update callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	public partial class frmContactPhone : Form
	{
		private recContactPhone REC;
		private Common.SetContactPhone _update;
		private string _sysnumber;

		/// <summary>
		/// Stays false while Open fills the controls, so their change events don't rebuild the
		/// record from half-loaded fields.
		/// </summary>
		private bool _formLoaded = false;

		public frmContactPhone()
		{
			InitializeComponent();

			REC = new recContactPhone();

			// Setup countries.
			List<datCountryPhone> countries = SystemHelper.GetCountryList();

			// Get system number.
			string sysname = SystemHelper.CountryName;
			this._sysnumber = null;
			// Stops at the first case-insensitive name match; with no match, _sysnumber stays
			// null.
			for (int i = 0; i < countries.Count && this._sysnumber == null; i ++)
			{
				if (string.Compare(countries[i].Name, sysname, true) == 0)
				{
					this._sysnumber = countries[i].Number;
				}
			}

			cmbCountry.DataSource = countries;
			cmbCountry.DisplayMember = SystemHelper.Country.Name;
			cmbCountry.ValueMember = SystemHelper.Country.Number;

			// Disable function buttons.
			this.SetUpdate(null);
		}

		public void Open(string number, Common.SetContactPhone update)
		{
			REC.Text = number;

			if (String.IsNullOrEmpty(REC.Country))
			{
				REC.Country = this._sysnumber;
			}

			this._formLoaded = false;

			txtAreaCode.Text = REC.Area;
			txtLocalNo.Text = REC.Number;
			txtExt.Text = REC.Extension;
			cmbCountry.Value = REC.Country;

			this._formLoaded = true;

			this.SetPhoneDetail();

			// Enable/disable update function.
			this.SetUpdate(update);
		}

		#region Event handlers

		private void PhoneData_Changed(object sender, EventArgs e)
		{
			if (!this._formLoaded)
			{
				return;
			}

			try
			{
				this.SetPhoneDetail();		
			}
			catch (Exception ex)
			{
				Dialog.HandleError(ex);
			}
		}

		private void SetPhoneDetail()
		{
			// Convert.ToString gives an empty string when no country is selected.
			REC.Country = Convert.ToString(cmbCountry.Value);

			REC.Area = txtAreaCode.Text;
			REC.Number = txtLocalNo.Text;
			REC.Extension = txtExt.Text;
						
			txtPhoneNumber.Text = REC.Text;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this._update == null)
			{
				return;
			}

			try
			{
				// Apply updated phone.
				this._update(txtPhoneNumber.Text);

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

		private void SetUpdate(Common.SetContactPhone update)
		{
			this._update = update;
			btnOK.Enabled = this._update != null;
		}
		#endregion
	} // class
} // namespace
