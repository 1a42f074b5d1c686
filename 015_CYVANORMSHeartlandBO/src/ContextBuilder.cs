using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using CYVANO.KeyMgt11;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Builds the Heartland module context (module 120, access number 20). The module's licence is
    /// loaded first: without a valid key on the store database nothing is registered.
    /// </summary>
    public class ContextBuilder : ContextBuilderBase, IContextBuilder
    {
        private static ModuleDescriptor _descriptor;
        private static bool _standard;
        private static bool _advance;

        /// <summary>
        /// Set by the licence load: the standard and advanced features the key allows.
        /// </summary>
        public static bool IsStandardEnable { get { return _standard; } }
        public static bool IsAdvanceEnable { get { return _advance; } }

        /// <summary>
        /// Checks the module's tables through DatabaseAdminRms (unless the context is a
        /// distribution one), then builds the module.
        /// </summary>
        public void Build(IBusinessContext ctx)
        {
            if (ctx.Descriptor.Type != ContextTypeEnum.Distribution)
            {
                IDatabaseContext db = (IDatabaseContext)ctx;
                DatabaseAdminBase adm = new DatabaseAdminRms(GetDescriptor(), ctx.Storage.Read<DescriptorRms>().Number);
                if (!adm.Check(db.Database.DefaultScope))
                    throw new Exception(adm.ErrorMessage);
            }
            BuildModule(ctx);
        }

        /// <summary>
        /// Main licence load, then access and module registration.
        /// </summary>
        public void BuildModule(IBusinessContext ctx)
        {
            LoadLicense(ctx);

            base.RegisterAccess(ctx, gaHeartland.Number);

            base.RegisterModule(ctx, GetDescriptor());
        }

        /// <summary>
        /// Validates the key stored in the database; the licence's register count must cover the
        /// registers that have a device. Only then is Licenses[120] set, with the register count
        /// as its Location.
        /// </summary>
        private void LoadLicense(IBusinessContext ctx)
        {
            ModuleDescriptor md = GetDescriptor();
            SqlDatabase database = ((IDatabaseContext)ctx).Database;
            Key key = new Key();
            key.SoftwareID = md.Number;
            key.SoftwareKey = md.Title;
            DateTime expire = DateTime.MinValue;
            byte registers = 0, options = 0;
            int reason = 0;
            _standard = _advance = false;
            if (!key.Validate(database.ConnectionString, ref expire, ref registers, ref options, ref reason) || expire < DateTime.Today)
                throw new Exception(string.Format("{0}: the module licence is not valid (reason {1}).", md.Title, reason));
            ModuleLicense license = new ModuleLicense(md.Number, registers);
            if (!new doDeviceSettings().VerifyLicenseNumber(database.DefaultScope, license.Location))
                throw new Exception(string.Format("{0}: module registration allows only {1} register(s).", md.Title, license.Location));
            ctx.Application.Licenses[md.Number] = license;
            _standard = (options & 1) != 0;
            _advance = (options & 2) != 0;
        }

        /// <summary>
        /// The first call creates the descriptor (120, "RMS Heartland", this assembly's version);
        /// later calls return the same instance.
        /// </summary>
        public static ModuleDescriptor GetDescriptor()
        {
            if (_descriptor == null)
            {
                _descriptor = new ModuleDescriptor(120, "RMS Heartland",
                                                   System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            }
            return _descriptor;
        }
    }
}
