/*
 * Registers the module with a business context and, for any context whose type is not
 * Distribution, first checks the database schema. Build runs that check using the module
 * descriptor and the schema number from the DescriptorRms already held in context storage, then
 * calls BuildModule. The table-name and number constants let the service pick HQ (2) or store (1),
 * depending on which configuration table exists.
 */
using System;
using System.Collections.Generic;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    public class ContextBuilder : ContextBuilderBase, IContextBuilder
    {
        public const int
            QS_CTX_NUMBER = 1,
            HQ_CTX_NUMBER = 2;
        public const string
            CONFIG_TABLE = "Configuration",
            HQ_CONFIG_TABLE = "HQConfiguration";

        /// <summary>
        /// Filled on the first GetDescriptor call and then shared by every later caller.
        /// </summary>
        private static ModuleDescriptor _descriptor;

        public void Build(IBusinessContext ctx)
        {
            if (ctx.Descriptor.Type != ContextTypeEnum.Distribution)
            {
                // Check DB
                IDatabaseContext db = ctx as IDatabaseContext;
                if (ctx != null)
                {
                    DatabaseAdminBase adm = new DatabaseAdmin(
                                            GetDescriptor(), ctx.Storage.Read<DescriptorRms>().Number);
                    // A failed check throws with the admin's message, so BuildModule never runs
                    // against that database.
                    if (!adm.Check(db.Database.DefaultScope))
                        throw new Exception(adm.ErrorMessage);
                }
            }

            // Build Retail Module Context
            BuildModule(ctx);
        }

        public void BuildModule(IBusinessContext ctx)
        {
            // Access Module 
            base.RegisterAccess(ctx, 90);

            // Module
            base.RegisterModule(ctx, GetDescriptor());

            // Dictionary rec
            DictionaryRms.Register(ctx);
        }

        public static ModuleDescriptor GetDescriptor()
        {
            if (_descriptor == null)
            {
                _descriptor = new ModuleDescriptor(100, "RMS Core",
                                                   System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            }
            return _descriptor;
        }
    }
}
