/*
 * Holds one register settings row as doDeviceSettings loads and saves it: xID is the settings row
 * key and RegisterID is the register it belongs to.
 */
using System;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    [Serializable]
    public class dorDeviceSettings : dorBase
    {
         #region Constructor

        public dorDeviceSettings()
        {
        }

        #endregion

        #region Properties

        public int xID { get; set; }
        public int RegisterID { get; set; }
        public short Number { get; set; }
        /// <summary>
        /// Name and ServerAddress pass each assigned value through NotNullText before storing it,
        /// and both start as empty strings.
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = NotNullText(value); }
        }
        public enumHeartlandDevice DeviceConnected { get; set; }
        public DateTime LastUpdated { get; set; }

        private string _ServerAddress = string.Empty;
        public string ServerAddress
        {
            get { return _ServerAddress; }
            set { _ServerAddress = NotNullText(value); }
        }
        #endregion
    }
}
