/*
 * Tests how ConfigurationManagement.Read decides which sections a configuration type enables, and
 * that a file written section by section with ConfigFile can be read back. The file can be read by
 * its own path or by the program's path, from which the ".Config" file beside it is found. The
 * first test never creates the file, so every section holds its default.
 */
using System;
using System.IO;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.Common;
using Xunit;

namespace Tests.Admin
{
    /// <summary>The configuration as the modules read it (016 printer settings, 021/023 database).</summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// The folder in this path is never created by the first test, so Read there sees no file
        /// at all.
        /// </summary>
        private readonly string _exe = Path.Combine(Path.GetTempPath(), "admin002-" + Guid.NewGuid().ToString("N"), "DRADETOHeartlandManager.exe");

        [Fact]
        public void SectionsEditedFollowTheCallersType()
        {
            // The Hardware type enables only the printer settings; the database and server
            // sections are off.
            var hardware = ConfigurationManagement.Read(_exe, dradetoConfigurationType.Hardware);
            Assert.True(hardware.Enabled(dradetoConfigurationType.PrinterSettings));
            Assert.False(hardware.Enabled(dradetoConfigurationType.Database));
            Assert.False(hardware.Enabled(dradetoConfigurationType.Server));
            var runtime = ConfigurationManagement.Read(_exe, dradetoConfigurationType.Runtime);
            Assert.True(runtime.Enabled(dradetoConfigurationType.Database));
            Assert.False(runtime.Enabled(dradetoConfigurationType.OfflineDatabase));
            // An absent file gives the defaults.
            Assert.Equal(ExceptionModeEnum.Full, runtime.General.ExceptionMode);
            Assert.False(runtime.Database.IsDefined);
        }

        [Fact]
        public void ProgramAndModulesReadTheSameFile()
        {
            // Saved as Edit saves it, beside the program as "<program>.Config".
            string path = Path.ChangeExtension(_exe, ".Config");
            // The unique folder must exist before ConfigFile can write into it.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var file = new ConfigFile(path);
            // Open comes before the Writes, and Update stores what was written; each section is
            // written as its own encoded text.
            file.Open();
            file.Write(new rrConfigPrinterSettings { IsOPOS = true, PrinterName = "Receipt1" }.Encode());
            file.Write(new rrConfigDatabase { ConnectionString = "Data Source=127.0.0.1;Initial Catalog=Store;User ID=sa;Password=x" }.Encode());
            file.Update();

            // 016 reads the file by its own name; 025 through the program's name.
            var printer = ConfigurationManagement.Read(path, dradetoConfigurationType.HeartlandSettings).PrinterSettings;
            Assert.True(printer.IsOPOS);
            Assert.Equal("Receipt1", printer.PrinterName);
            // Read with only the program path finds the same ".Config" file, so both ways of
            // reading agree.
            Assert.Contains("Initial Catalog=Store", ConfigurationManagement.Read(_exe).Database.ConnectionString);
            Directory.Delete(Path.GetDirectoryName(path), true);
        }
    }
}
