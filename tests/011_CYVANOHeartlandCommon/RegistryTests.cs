using CYVANO.Heartland.Common;
using Microsoft.Win32;
using Xunit;

namespace Tests.HeartlandCommon
{
    public class RegistryTests
    {
        /// <summary>A session variable as the settings screen stores it and the POS commands read it back.</summary>
        [Fact]
        public void SessionVariablesAreWrittenAndReadUnderTheModulesKey()
        {
            // the installer makes the key; values under it belong to the module
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(CommonHelper.cSessionKey)) { }
            try
            {
                CommonHelper.SetValueAndData(CommonHelper.cSessionKey, "9", "NOTEPAD");
                Assert.Equal("NOTEPAD", CommonHelper.GetData(CommonHelper.cSessionKey, "9"));
                Assert.Equal("", CommonHelper.GetData(CommonHelper.cSessionKey + @"\NoSuchKey", "9"));
                Assert.Equal("", CommonHelper.GetData(CommonHelper.cSessionKey, ""));
            }
            finally
            {
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(CommonHelper.cSessionKey, true)) { k.DeleteValue("9", false); }
            }
        }
    }
}
