using System;
using System.Reflection;

using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
    /// <summary>
    /// Database administration of the retail core module: installs, upgrades and removes the
    /// add-in's own RR_* tables through the scripts embedded as LanteVexDB.SQL.*.sql.
    /// </summary>
    public class DatabaseAdmin : DatabaseAdminBase
    {
        int DBV;

        /// <summary>
        /// dbv is the host schema number (DescriptorRms.Number or the POS version); the tables are
        /// the same for every host version.
        /// </summary>
        public DatabaseAdmin(ModuleDescriptor module, int dbv)
            : base(module, new Version("1.0"), null)
        {
            this.DBV = dbv;
        }

        public override DatabaseAdminScriptBase GetActionScript(SqlDatabaseScope scope, int number)
        {
            DatabaseAdminScriptBase actions = null;
            Assembly assem = Assembly.GetExecutingAssembly();

            switch (number)
            {
                case DatabaseAdminAction.ACTION_REMOVE:
                    actions = new DatabaseAdminScriptRemove(this);
                    actions.AddScript(assem, "SQL.Drop.sql");
                    break;

                // The create script skips tables that exist, so install and upgrade both run it.
                case DatabaseAdminAction.ACTION_INSTALL:
                case DatabaseAdminAction.ACTION_UPGRADE:
                    actions = new DatabaseAdminScriptInstall(this);
                    actions.AddScript(assem, "SQL.Init.sql");
                    break;
            }
            return actions;
        }
    }
}
