using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.BO;
using LanteVex.DB;
using CYVANO.User.Rules;
using Tests.SqlServer;

namespace Tests.LanteVexBO
{
    /// <summary>The desktop session as 025 DesktopContextAddIn builds it: logon by user or alias token "type:id".</summary>
    internal sealed class RmsTestContext : DesktopContext
    {
        public RmsTestContext(string cs) : base(cs) { }
        public void Logon(int id, byte type) { base.Logon(id, type); }
    }

    /// <summary>
    /// A host database on the SQL stand-in with the core module installed through its DatabaseAdmin scripts (as 002
    /// DatabaseAction runs them), the module built on a desktop context, and a login "100" / "pw" (admin) saved
    /// through 022.
    /// </summary>
    public sealed class RmsFixture : IDisposable
    {
        public readonly SqlServerFixture Server = new SqlServerFixture();
        public const string User = "100", Password = "pw";
        public readonly int UserID;

        public RmsFixture()
        {
            var db = new SqlDatabase(Server.ConnectionString());
            var admin = new DatabaseAdmin(ContextBuilder.GetDescriptor(), 0);
            using (SqlDatabaseScope scope = db.CreateScope(false))
            {
                DatabaseAdminScriptBase script = admin.GetActionScript(scope, DatabaseAdminActionEnum.Install);
                foreach (Stream s in script.Scripts)
                    foreach (string batch in new StreamReader(s).ReadToEnd().Split(new[] { "\nGO\n" }, StringSplitOptions.RemoveEmptyEntries))
                        scope.ExecuteNonQuery(db.GetSqlStringCommand(batch));
                script.Commit(scope);
                scope.Commit();
            }
            var ctx = NewContext();
            ContextAccessManagerRms.GetManager(ctx);
            var u = new Users { Number = User, Name = "Ann Admin", Password = Password, Privileges = 1 };
            u.Save();
            UserID = u.ID;
        }

        /// <summary>A desktop context with the core module built, not logged on.</summary>
        internal RmsTestContext NewContext()
        {
            var ctx = new RmsTestContext(Server.ConnectionString());
            new ContextBuilder().Build(ctx);
            return ctx;
        }

        internal RmsTestContext LoggedOn()
        {
            var ctx = NewContext();
            ctx.Logon(new System.Net.NetworkCredential(User, Password));
            return ctx;
        }

        public void Exec(string sql)
        {
            using (var c = Server.Open()) new SqlCommand(sql, c).ExecuteNonQuery();
        }

        public void Dispose() { Server.Dispose(); }
    }
}
