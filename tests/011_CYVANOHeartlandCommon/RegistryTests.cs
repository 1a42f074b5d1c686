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
            using (new MachineState().Key(CommonHelper.cSessionKey))
            {
                Registry.LocalMachine.CreateSubKey(CommonHelper.cSessionKey).Close();
                CommonHelper.SetValueAndData(CommonHelper.cSessionKey, "9", "NOTEPAD");
                Assert.Equal("NOTEPAD", CommonHelper.GetData(CommonHelper.cSessionKey, "9"));
                Assert.Equal("", CommonHelper.GetData(CommonHelper.cSessionKey + @"\NoSuchKey", "9"));
                Assert.Equal("", CommonHelper.GetData(CommonHelper.cSessionKey, ""));
            }
        }
    }
}
