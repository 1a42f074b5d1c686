/*
 * Saves and restores a form's location, size and MDI maximised state in a SettingsFile, under a
 * key chosen by the caller. LoadSettings opens the file and, if opening fails, shows the error and
 * creates it instead. RestoreLocationSize is meant to run before the form is shown, and
 * SaveLocationSize while the form is still open. Both do nothing for MDI children, for a null
 * file, for an empty key, or when the key has no SettingsKey entry.
 */
namespace DRADETO.Welvodor.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DRADETO.Welvodor.Common;

    public static class FormIniFile
    {
        public static string APPNAME = "DRADETO";

        /// <summary>
        /// If Open throws, the message is shown and Create is called on the same object, so the
        /// caller gets an instance either way; an exception from Create itself is not caught.
        /// </summary>
        public static SettingsFile LoadSettings(string datapath, string appname)
        {
            SettingsFile ini = SettingsFile.Create(datapath, appname);
            try
            {
                ini.Open();
                return ini;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
            ini.Create();
            return ini;
        }

        public static void RestoreLocationSize(Form f, SettingsFile ini, string key)
        {
            if (f.MdiParent != null)
            {
                return;
            }
            if (ini == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            // Forms that neither use the default Windows location nor are sizable keep their
            // designer position and size.
            if ((f.StartPosition == FormStartPosition.WindowsDefaultLocation) || (f.FormBorderStyle == FormBorderStyle.Sizable) || (f.FormBorderStyle == FormBorderStyle.SizableToolWindow))
            {
                SettingsKey settings = ini.Settings[key];
                if (settings != null)
                {
                    bool centre = false;
                    if (f.StartPosition == FormStartPosition.WindowsDefaultLocation)
                    {
                        // The default (-1, -1) fails the positive-coordinate test, so a missing
                        // location leads to centring; a stored point with X or Y at 0 is treated
                        // the same way.
                        Point point = settings.GetPoint("Location", new Point(-1, -1));
                        if ((point.X > 0) && (point.Y > 0))
                        {
                            // Switching to Manual makes WinForms honour Location instead of
                            // choosing its own default position.
                            f.StartPosition = FormStartPosition.Manual;
                            f.Location = point;
                        }
                        else
                        {
                            centre = true;
                        }
                    }
                    if ((f.FormBorderStyle == FormBorderStyle.Sizable) || (f.FormBorderStyle == FormBorderStyle.SizableToolWindow))
                    {
                        Size size = settings.GetSize("Size", f.Size);
                        // The stored size is applied only when both sides are at least
                        // MaximumSize, which passes for any size while MaximumSize is left at (0,
                        // 0). An accepted size replaces the earlier centring decision: centring
                        // then happens only for CenterParent.
                        if ((size.Width >= f.MaximumSize.Width) && (size.Height >= f.MaximumSize.Height))
                        {
                            f.Size = size;
                            centre = f.StartPosition == FormStartPosition.CenterParent;
                        }
                    }
                    // Example: an owner at (100, 100) sized 800x600 and a form of 400x300 give the
                    // location (300, 250). A form that is as large as or larger than the owner on
                    // one side keeps the owner's edge on that side.
                    if (centre && (f.Owner != null))
                    {
                        Point point = f.Owner.Location;
                        if (f.Size.Width < f.Owner.Size.Width)
                        {
                            point.X += (f.Owner.Size.Width - f.Size.Width) / 2;
                        }
                        if (f.Size.Height < f.Owner.Size.Height)
                        {
                            point.Y += (f.Owner.Size.Height - f.Size.Height) / 2;
                        }
                        f.Location = point;
                    }
                    // The maximised flag is read only for MDI containers, matching what
                    // SaveLocationSize writes.
                    if (f.IsMdiContainer)
                    {
                        if (settings.GetSetting("Maximised", false))
                        {
                            f.WindowState = FormWindowState.Maximized;
                        }
                    }
                }
            }
        }

        public static void SaveLocationSize(Form f, SettingsFile ini, string key)
        {
            if (f.MdiParent != null)
            {
                return;
            }
            if (ini == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            SettingsKey settings = ini.Settings[key];
            if (settings != null)
            {
                switch (f.WindowState)
                {
                    // A minimised form saves nothing, so its minimised bounds never replace the
                    // last good values.
                    case FormWindowState.Minimized:
                        return;

                    case FormWindowState.Normal:
                        if (f.IsMdiContainer)
                        {
                            settings.StoreSetting("Maximised", false);
                        }
                        // Location is saved for Manual as well because RestoreLocationSize
                        // switches restored forms to Manual, and later saves still need to record
                        // them.
                        if ((f.StartPosition == FormStartPosition.WindowsDefaultLocation) || (f.StartPosition == FormStartPosition.Manual))
                        {
                            settings.StorePoint("Location", f.Location);
                        }
                        if ((f.FormBorderStyle == FormBorderStyle.Sizable) || (f.FormBorderStyle == FormBorderStyle.SizableToolWindow))
                        {
                            settings.StoreSize("Size", f.Size);
                        }
                        return;

                    // Only the flag is saved while maximised, so the last normal bounds remain
                    // stored for when the form is next shown un-maximised.
                    case FormWindowState.Maximized:
                        if (f.IsMdiContainer)
                        {
                            settings.StoreSetting("Maximised", true);
                        }
                        return;
                }
            }
        }
    }
}
