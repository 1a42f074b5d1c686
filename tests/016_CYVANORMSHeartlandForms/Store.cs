using System;
using System.IO;
using System.Text.RegularExpressions;
using CYVANO.Heartland.DB;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using Tests.SqlServer;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// A copy of the stand-in's host database, with the module's tables installed as the database check does it.
    /// </summary>
    internal static class Store
    {
        internal static SqlDatabase HostCopy(SqlServerFixture f, string name)
        {
            File.Copy(Path.Combine(f.DataFolder, "Store.db"), Path.Combine(f.DataFolder, name + ".db"), true);
            var db = new SqlDatabase(f.ConnectionString(name));
            new doRMSOffline().CreateTableDradeToData(db.DefaultScope);
            return db;
        }

        /// <summary>The core module's tables (100), then the Heartland module's (120).</summary>
        internal static SqlDatabase Installed(SqlServerFixture f, string name)
        {
            SqlDatabase db = HostCopy(f, name);
            Install(db, new LanteVex.DB.DatabaseAdmin(LanteVex.BO.ContextBuilder.GetDescriptor(), 0));
            Install(db, new DatabaseAdminRms(new ModuleDescriptor(120, "RMS Heartland", new Version(1, 3)), 0));
            return db;
        }

        private static void Install(SqlDatabase db, DatabaseAdminBase adm)
        {
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                DatabaseAdminScriptBase script = adm.GetActionScript(scope, DatabaseAdminActionEnum.Install);
                foreach (Stream s in script.Scripts)
                    foreach (string batch in Regex.Split(new StreamReader(s).ReadToEnd(), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (batch.Trim().Length > 0)
                            scope.ExecuteNonQuery(db.GetSqlStringCommand(batch));
                script.Commit(scope);
                scope.Commit();
            }
        }
    }
}
