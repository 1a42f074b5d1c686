using System;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// Array wrapper for device settings rows.
    /// </summary>
    [Serializable]
    public class doaDeviceSettings : doaBase<dorDeviceSettings>
    {
         #region Constructor

        /// <summary>Initializes a new instance of the doaDeviceSettings class.</summary>
        /// <param name="dor">dorDeviceSettings</param>
        public doaDeviceSettings(dorDeviceSettings dor)
            : base(dor)
        {
        }

        #endregion

        /// <summary>
        /// Rows passed to and returned from doDeviceSettings.Update, which replaces this array with
        /// the saved rows.
        /// </summary>
        public dorDeviceSettings[] DeviceSettings;
    }
}
