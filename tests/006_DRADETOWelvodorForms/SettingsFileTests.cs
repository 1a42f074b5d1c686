/*
 * Checks the settings file that FormIniFile reads and writes in a per-test temporary directory:
 * window placement survives a save and reload, an unknown key answers with the given defaults and
 * nothing is written without a change, and a damaged file raises one message, starts empty and is
 * replaced on the next save.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRADETO.Welvodor.Forms;
using Xunit;

namespace Tests.WelvodorForms
{
    public class SettingsFileTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own directory, deleted again by Dispose.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "t006set" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void WindowPlacementIsSavedAndRestoredThroughTheSettingsFile()
        {
            SettingsFile ini = FormIniFile.LoadSettings(_dir, "DRADETOTest");
            // The form starts at the default location; restoring must switch it to Manual,
            // otherwise the stored Location would not be applied.
            using (Form f = new Form { StartPosition = FormStartPosition.WindowsDefaultLocation, Size = new Size(500, 300) })
            {
                f.Location = new Point(40, 60);
                FormIniFile.SaveLocationSize(f, ini, "F77");
            }
            // Update writes the stored values to "DRADETOTest.config" in the directory.
            ini.Update();
            Assert.True(File.Exists(Path.Combine(_dir, "DRADETOTest.config")));

            SettingsFile again = FormIniFile.LoadSettings(_dir, "DRADETOTest");
            using (Form f = new Form { StartPosition = FormStartPosition.WindowsDefaultLocation })
            {
                FormIniFile.RestoreLocationSize(f, again, "F77");
                Assert.Equal(FormStartPosition.Manual, f.StartPosition);
                Assert.Equal(new Point(40, 60), f.Location);
                Assert.Equal(new Size(500, 300), f.Size);
            }
        }

        [Fact]
        public void UnknownKeyGivesTheDefaultsAndNothingIsWrittenWithoutAChange()
        {
            SettingsFile ini = FormIniFile.LoadSettings(_dir, "DRADETOTest");
            // An unknown key still gives a SettingsKey, whose getters return the defaults passed
            // in.
            SettingsKey key = ini.Settings["F1"];
            Assert.Equal(new Point(-1, -1), key.GetPoint("Location", new Point(-1, -1)));
            Assert.True(key.GetSetting("Maximised", true));
            ini.Update();
            Assert.False(File.Exists(Path.Combine(_dir, "DRADETOTest.config")));
        }

        [Fact]
        public void ADamagedFileIsReportedAndStartsEmpty()
        {
            Directory.CreateDirectory(_dir);
            // The unclosed XML makes the existing file unreadable.
            File.WriteAllText(Path.Combine(_dir, "DRADETOTest.config"), "<configuration><settings>");
            var ui = new Ui();
            SettingsFile ini = null;
            // Loading inside Ui.Run captures the one message it raises.
            ui.Run(() => ini = FormIniFile.LoadSettings(_dir, "DRADETOTest"));
            Assert.Single(ui.Messages);
            ini.Settings["F2"].StoreSetting("Maximised", true);
            ini.Update();
            // Reading again proves the saved value replaced the damaged content.
            SettingsFile again = FormIniFile.LoadSettings(_dir, "DRADETOTest");
            Assert.True(again.Settings["F2"].GetSetting("Maximised", false));
        }
    }
}
