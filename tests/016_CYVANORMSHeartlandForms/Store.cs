using System;
using CYVANO.Heartland.DB;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using Tests.HeartlandDB;
using Tests.SqlServer;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// A copy of the stand-in's host database, with the module's tables installed as the database check does it.
    /// </summary>
    internal static class Store
    {
        /// <summary>The core module's tables (100), then the Heartland module's (120).</summary>
        internal static SqlDatabase Installed(SqlServerFixture f, string name)
        {
            SqlDatabase db = HeartlandDbTests.HostCopy(f, name);
            HeartlandDbTests.Run(db, new LanteVex.DB.DatabaseAdmin(LanteVex.BO.ContextBuilder.GetDescriptor(), 0), DatabaseAdminActionEnum.Install);
            HeartlandDbTests.Run(db, new DatabaseAdminRms(new ModuleDescriptor(120, "RMS Heartland", new Version(1, 3)), 0), DatabaseAdminActionEnum.Install);
            return db;
        }
    }
}
