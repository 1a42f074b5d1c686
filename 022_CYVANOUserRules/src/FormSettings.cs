/*
 * Remembers where top-level forms sat and how big they were, between runs, in a table keyed by
 * each form's class name. Read loads the table from a ".dat" file named after the application, and
 * Load applies a stored entry to a form. Save records the form's current bounds, and Write stores
 * the table back to disk. Read must succeed first: while the table is null, Load and Save do
 * nothing.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace CYVANO.User.Rules
{
	public class FormSettings
	{
		const string	PART_DELIMITER	= ":";

		/// <summary>
		/// Entries look like "x:y:width:height", for example "120:80:640:480". Fixed-border forms
		/// store their width and height as 0.
		/// </summary>
		const string    PART_FORMAT		= "{0}" + PART_DELIMITER + "{1}" +
										PART_DELIMITER + "{2}" + PART_DELIMITER + "{3}";

		/// <summary>
		/// Maps each form type name to its entry string. It stays null until Read succeeds.
		/// </summary>
		Hashtable	 ht;

		public FormSettings()
		{
		}

		public void Load(System.Windows.Forms.Form	frm)
		{
			// Restoring is skipped for MDI children, for minimized or maximized forms, and for any
			// StartPosition other than Manual or WindowsDefaultLocation, so centred forms keep
			// their own placement.
			if (ht == null)	return;
			if (frm.MdiParent != null) return;
            if (frm.WindowState != System.Windows.Forms.FormWindowState.Normal) return;
            if ((frm.StartPosition != System.Windows.Forms.FormStartPosition.Manual &&
                frm.StartPosition != System.Windows.Forms.FormStartPosition.WindowsDefaultLocation)) return;
			
			// The key is the type name, so every instance of the same form class shares one entry.
			string setting = (string) ht[frm.GetType().Name];

            if (setting != null)
            {
                // Any parse failure is swallowed. A bad width that follows a good x and y leaves
                // the new location applied but the size unchanged.
                try
                {
                    string[] temp = setting.Split(PART_DELIMITER.ToCharArray());

                    // Entries that do not split into exactly four parts are ignored.
                    if (temp.Length == 4)
                    {
                        int x = System.Convert.ToInt32(temp[0]);
                        int y = System.Convert.ToInt32(temp[1]);

                        // A coordinate of 0 or below falls back to the system default location.
                        // For example, "0:200:640:480" is not restored to x = 0.
                        if (x > 0 && y > 0)
                        {
                            frm.StartPosition = FormStartPosition.Manual;
                            frm.Location = new Point(x, y);
                        }
                        else
                        {
                            frm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                        }

                        // Size is restored only for sizable borders. A stored 0, as written for
                        // fixed borders, becomes MinimumSize, or the current size when no minimum
                        // is set.
                        if (frm.FormBorderStyle == FormBorderStyle.Sizable ||
                            frm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                        {

                            int width = System.Convert.ToInt32(temp[2]);
                            // set default form width if form setting width is 0
                            if (width == 0) width = frm.MinimumSize.Width != 0 ? frm.MinimumSize.Width : frm.Width;
                            int height = System.Convert.ToInt32(temp[3]);
                            // set default form height if form setting height is 0
                            if (height == 0) height = frm.MinimumSize.Height != 0 ? frm.MinimumSize.Height : frm.Height;

                            if ((width != frm.Width) || (height != frm.Height))
                            {
                                frm.Size = new Size(width, height);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
		}

		public void Save(Form frm)
		{
			// These are the same guards as in Load, so only forms that Load would restore get
			// recorded.
			if (ht == null)	return;
			if (frm.MdiParent != null) return;
            if (frm.WindowState != FormWindowState.Normal) return;
            if (frm.StartPosition != FormStartPosition.Manual &&
                frm.StartPosition != FormStartPosition.WindowsDefaultLocation) return;
		

			string	s;
			
			if (frm.FormBorderStyle == FormBorderStyle.Sizable ||
				frm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
			{					
				s = String.Format(PART_FORMAT, frm.Location.X, frm.Location.Y, 
												frm.Size.Width, frm.Size.Height); 
			}
			else
			{
				s = String.Format(PART_FORMAT, frm.Location.X, frm.Location.Y, 0, 0); 
			}
			

			// This overwrites the entry for this form class. It stays in memory until Write is
			// called.
			ht[frm.GetType().Name] = s;
		}

		public void Read(string appName)
		{
			string filename = GetFilePath(appName);

			try
			{
				// On failure, ht keeps its previous value. That is normally null, which turns Load
				// and Save into no-ops.
				this.ht = SettingsFile.Read(filename);
			}
			catch{}
		}

		public void Write(string appName)
		{	
			string filename = GetFilePath(appName);

			try
			{
				// Any exception from writing is ignored, so a failed save goes unreported.
				SettingsFile.Write(filename, this.ht);
			}
			catch{}
		}

		static string GetFilePath(string appName)
		{
			// The path resolves against the current directory, so "App" becomes App.dat in that
			// directory.
			return System.IO.Path.GetFullPath(appName + ".dat");
		}
	}
}
