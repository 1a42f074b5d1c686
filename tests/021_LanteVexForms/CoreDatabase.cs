using System;
using System.Collections.Generic;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace Tests.LanteVexForms
{
    /// <summary>
    /// Installs the core module's own tables on a host database as the administrator does in the manager's database
    /// admin window: the module's DatabaseAdmin gives the install scripts and 002's DatabaseAction runs them (the
    /// add-in itself only checks them on Build).
    /// </summary>
    internal static class CoreDatabase
    {
        public static void Install(string connection)
        {
            var db = new SqlDatabase(connection);
            var admin = new global::LanteVex.DB.DatabaseAdmin(global::LanteVex.BO.ContextBuilder.GetDescriptor(), 0);
            DatabaseAdminScriptBase script;
            using (SqlDatabaseScope scope = db.CreateScope(false))
                script = admin.GetActionScript(scope, DatabaseAdminActionEnum.Install);
            typeof(DatabaseManager).Assembly.GetType("DRADETO.Welvodor.Admin.DatabaseAction")
                .GetMethod("Execute", new[] { typeof(List<DatabaseAdminScriptBase>), typeof(SqlDatabase) })
                .Invoke(null, new object[] { new List<DatabaseAdminScriptBase> { script }, db });
        }
    }
}
