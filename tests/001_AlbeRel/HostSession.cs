using System;
using System.IO;
using System.Reflection;

namespace Tests.AlbeRel
{
    /// <summary>The POS host stand-in's session (bin/PosHost.exe, loaded as the host loads it) over the SQL stand-in's store.</summary>
    static class HostSession
    {
        public static readonly Assembly PosHost = Assembly.LoadFrom(FindBin("PosHost.exe"));

        /// <summary>The session of cashier 1 on register 1 with the sale given as PosHost's --sale.</summary>
        public static object Create(string connection, string sale)
        {
            Type session = PosHost.GetType("PosHost.Session", true);
            lock (session)
            {
                session.GetField("Sale").SetValue(null, sale);
                return Activator.CreateInstance(session, connection, 1, 1);
            }
        }

        public static string FindBin(string file)
        {
            // The copy beside the tests first, so the parts it uses are the ones the tests loaded.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file))) return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "bin", file);
                if (File.Exists(p)) return p;
            }
            throw new FileNotFoundException("bin/" + file + " is not built");
        }
    }
}
