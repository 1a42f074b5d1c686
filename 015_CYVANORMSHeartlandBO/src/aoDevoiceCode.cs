using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Data action for register device settings: reads the registers with their settings rows and
    /// saves the changed rows in one transaction.
    /// </summary>
    public class aoDevoiceCode : aoBase, IActionGet, IActionPost
    {
        public aoDevoiceCode(ISessionContext ctx) : base(ctx) { }

        /// <summary>
        /// An ID of 0 gives every register; the rows ride on a carrier record.
        /// </summary>
        public object Get(string key, string param)
        {
            int ID = ParamEncoder.DecodeKey(key);
            doaDeviceSettings doa = new doaDeviceSettings(new dorDeviceSettings());
            doa.DeviceSettings = DataAccess<doDeviceSettings>().DeviceSettingsList(DefaultScope, null, ID, param);
            return doa;
        }

        public object Post(object rec, string key, string param)
        {
            if (rec == null)
                throw new ArgumentNullException("record");
            doaDeviceSettings doa = (doaDeviceSettings)rec;
            using (SqlDatabaseScope scope = this.BeginTran())
            {
                DataAccess<doDeviceSettings>().Update(scope, doa);
                scope.Commit();
            }
            return doa;
        }
    }
}
