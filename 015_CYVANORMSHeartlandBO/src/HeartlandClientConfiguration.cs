/*
 * Loads the stored Heartland settings record for read-only use and hands out its sections.
 * HeartlandClientConfiguration.Load fetches the system application data record whose ID is KEY and
 * decodes its Data into an rrHeartlandConfiguration. The properties then return that object's
 * sections. SettingsRmsComsHeartland gets a HeartlandClientConfiguration from Context.Storage on
 * first use and keeps it in a field.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;
using LanteVex.Common;
using System;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// The attribute carries KEY, the same number Load uses as the record ID and that
    /// boHeartlandConfiguration.Save resets in Context.Storage.
    /// </summary>
    [NumberAttribute(KEY)]
    public class HeartlandClientConfiguration : bdoBase , IHeartlandConfiguration
    {
        public const int KEY = 20534;
        private rrHeartlandConfiguration _data;

        public HeartlandClientConfiguration(IBusinessContext ctx)
            : base(ctx)
        {
            // Creating _data here means the properties never dereference a null field, even before
            // Load runs or when no record is found.
            _data = new rrHeartlandConfiguration();
        }

        public override void Load()
        {
            recSysAppData sysAppData = new boSysAppData(Context).Get(KEY);
            // When no record exists, Decode is not called and _data keeps whatever it already
            // held.
            if (sysAppData != null)
                _data.Decode(sysAppData.Data);
        }

        #region Prop 
        public HeartlandGeneral HeartlandGeneral
        {
            get
            {
                return _data.HeartlandGeneral;
            }
        }

        public HeartlandTender HeartlandTender
        {
            get
            {
                return _data.HeartlandTender;
            }
        }

        public HeartlandReceipt HeartlandReceipt
        {
            get
            {
                return _data.HeartlandReceipt;
            }
        }

        public TipPrintOption TipPrintOption
        {
            get
            {
                return _data.TipPrintOption;
            }
        }

        public HeartlandEBT HeartlandEBT
        {
            get
            {
                return _data.HeartlandEBT;
            }
        }

        #endregion
    }

    public class SettingsRmsComsHeartland : bdoBase
    {
        HeartlandClientConfiguration _Heartland;

        public SettingsRmsComsHeartland(IBusinessContext ctx)
            : base(ctx)
        {
        }

        public HeartlandClientConfiguration HeartlandConfiguration
        {
            get
            {
                // The instance is fetched once and this field is never cleared here, so later
                // reads return the same object.
                if(_Heartland==null)
                {
                    _Heartland = Context.Storage.Get<HeartlandClientConfiguration>();
                }
                return _Heartland;
            }
        }

        public static SettingsRmsComsHeartland Get(BusinessContext ctx)
        {
            // A null context is rejected before ctx.Get is reached.
            if (ctx == null)
                throw new ArgumentNullException("context");
            return ctx.Get<SettingsRmsComsHeartland>();
        }
    }
}
