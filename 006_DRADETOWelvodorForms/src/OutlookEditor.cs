/*
 * Opens the contact name or phone dialog modally with the current value and an update callback.
 * Returns true only when the dialog closes with OK. Any exception is shown through
 * Dialog.HandleError and gives false.
 */
using System;
using DRADETO.Welvodor.Forms;

namespace DRADETO.Welvodor.Forms
{
	public static class OutlookEditor
	{
		public static bool Name(Common.IContactName name, Common.SetContactName update)
		{
			try
			{
				using (frmContactName frm = new frmContactName())
				{
					frm.Open(name, update);

					return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				Dialog.HandleError(ex);
			}

			// Reached only after an exception has been handled; a normal close returns from inside
			// the using block.
			return false;
		}

		public static bool Pnone(string number, Common.SetContactPhone update)
		{
			try
			{
				using (frmContactPhone frm = new frmContactPhone())
				{
					frm.Open(number, update);

					return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				Dialog.HandleError(ex);
			}

			return false;
		}
	}
}
