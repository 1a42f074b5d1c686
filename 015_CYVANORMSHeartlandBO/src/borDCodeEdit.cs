using System;
using DRADETO.Welvodor.BO;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// One register's device settings in a register edit session; ID is the register ID, and a
    /// register without a settings row yet reads xID 0 and is inserted on save.
    /// </summary>
    public class borDCodeEdit : borBase<dorDeviceSettings>
    {
        internal borDCodeEdit(dorDeviceSettings dor)
        {
            if (dor == null)
                throw new ArgumentNullException("record");
            RecordInit(dor);
        }

        public override int ID
        {
            get { return REC.ID; }
        }

        public int RegisterID
        {
            get { return REC.RegisterID; }
        }

        public short Number
        {
            get { return REC.Number; }
        }

        public string Name
        {
            get { return REC.Name; }
        }

        public enumHeartlandDevice DeviceConnected
        {
            get { return REC.DeviceConnected; }
            set { REC.DeviceConnected = value; RegisterChange(rhDeviceSettings.DeviceConnected); }
        }

        public string ServerAddress
        {
            get { return REC.ServerAddress; }
            set { REC.ServerAddress = value; RegisterChange(rhDeviceSettings.ServerAddress); }
        }
    }
}
