/*
 * Supplies this module's database admin steps. The base gets the module and a fixed Version of
 * 1.3. GetActionScript maps an action number to a script object loaded with SQL resources embedded
 * in this assembly.
 */
using System;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using System.Reflection;

namespace CYVANO.Heartland.DB
{
    public class DatabaseAdminRms : DatabaseAdminBase
    {
        int DBV;
        public DatabaseAdminRms(ModuleDescriptor module, int dbv)
            : base(module, new Version("1.3"), null)
        {
            this.DBV = dbv;
        }

        /// <summary>
        /// Any number outside the three cases returns null. Upgrade reuses the install script type
        /// but loads only Upgrade.sql.
        /// </summary>
        public override DatabaseAdminScriptBase GetActionScript(SqlDatabaseScope scope, int number)
        {
            DatabaseAdminScriptBase actions = null;
            Assembly assem = Assembly.GetExecutingAssembly();

            switch (number)
            {
                case (int)EnumDatabaseAdminActionsRms.UNINSTALL:
                    actions = new DatabaseAdminScriptRemove(this);
                    actions.AddScript(assem, "SQL.Drop.sql");
                    break;

                case (int)EnumDatabaseAdminActionsRms.INSTALL:
                    actions = new DatabaseAdminScriptInstall(this);
                    // Install adds Drop.sql before Init.sql, so whatever Drop.sql removes is gone
                    // before Init.sql runs; the order of AddScript calls matters.
                    actions.AddScript(assem, "SQL.Drop.sql");
                    actions.AddScript(assem, "SQL.Init.sql");
                    break;

                case (int)EnumDatabaseAdminActionsRms.UPGRADE:
                    actions = new DatabaseAdminScriptInstall(this);
                    actions.AddScript(assem, "SQL.Upgrade.sql");
                    break;

            }
            return actions;
        }
    }


}
