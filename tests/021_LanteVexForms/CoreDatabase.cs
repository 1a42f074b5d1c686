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

        /// <summary>
        /// An administrator (022's first user, number 100) and the host's cashier mapped to it, as the core module's
        /// Cashier Logins screen stores it (an RR_LoginAlias row of type 1).
        /// </summary>
        public static void MapCashier(string connection, int cashier)
        {
            CYVANO.User.Rules.IRRUserManager users = CYVANO.User.Rules.RRUserFactory.GetManager();
            users.Build(connection, 0);
            users.Login("", "");
            new CYVANO.User.Rules.Users { Number = "100", Name = "Ann Admin", Password = "pw", Privileges = 1 }.Save();
            int login = System.Linq.Enumerable.Single(users.Select(), u => u.Number == "100").ID;
            new global::LanteVex.DB.doLoginAlias().Insert(new SqlDatabase(connection).DefaultScope,
                new global::LanteVex.DB.recLoginAlias { Type = 1, ID = cashier, LoginID = login });
        }
    }
}
