/*
 * Runs SQL admin scripts against a database. Each script stream is split into batches on lines
 * that hold only GO, and each batch is executed through a database scope. The list overload may
 * first raise the compatibility level. Then, for each script object, it calls BeforeExecute, runs
 * its streams, calls AfterExecute and Commit, and finally commits one shared scope. The file
 * overload runs a single file in its own scope.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Admin
{
    internal static class DatabaseAction
    {
        /// <summary>
        /// Changes the level only when the current database's level is below 90, so a level of 90
        /// or above is left as is.
        /// </summary>
        private static string SQL2005 = "DECLARE @dbname nvarchar(128) SELECT @dbname = db_name() if (SELECT compatibility_level FROM sys.databases WHERE [name] = @dbname) < 90 EXEC sp_dbcmptlevel @dbname, 90";

        public static void Execute(List<DatabaseAdminScriptBase> adminscripts, SqlDatabase database)
        {

            if (database.SQL2005)
            {
                // Executed on the database directly rather than through the scope created below.
                database.ExecuteNonQuery(System.Data.CommandType.Text, SQL2005);
            }

            using (SqlDatabaseScope dbs = database.CreateScope(false))
            {
                foreach (DatabaseAdminScriptBase adminscript in adminscripts)
                {
                    adminscript.BeforeExecute(dbs);


                    foreach (Stream script in adminscript.Scripts)
                    {
                        ExecuteScript(script, dbs);
                    }
                   
                    adminscript.AfterExecute(dbs);
                    adminscript.Commit(dbs);
                }

                // Reached only if no script throws, so one commit covers every script object.
                dbs.Commit();
            }
        }


        public static void Execute(string fileName, SqlDatabase database)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                using (SqlDatabaseScope dbs = database.CreateScope(false))
                {
                    ExecuteScript(fs, dbs);

                    dbs.Commit();
                }
            }
        }


        private static void ExecuteScript(Stream script, SqlDatabaseScope dbs)
        {
            if (script != null)
            {
                StreamReader reader = new StreamReader(script);
                StringBuilder str = new StringBuilder();

                string line = reader.ReadLine();
                while (line != null)
                {
                    // Matching is case-insensitive after trimming, so " go " also ends a batch,
                    // and repeated GO lines send no empty batch.
                    if (line.Trim().ToUpper().CompareTo("GO") == 0)
                    {
                        if (str.Length != 0)
                        {
                            dbs.ExecuteNonQuery(CommandType.Text, str.ToString());
                            str.Remove(0, str.Length);
                        }
                    }
                    else if ((line.Length > 1 && line.Substring(0, 2).CompareTo("--") != 0)
                        || line.Length == 1)
                    {
                        // Empty lines and lines starting with -- are skipped, but an indented "
                        // --" line is kept.
                        if (str.Length != 0)
                            str.Append(" ");
                        str.Append(line);
                    }
                    line = reader.ReadLine();
                }
                // Sends a final batch that has no trailing GO.
                if (str.Length != 0)
                    dbs.ExecuteNonQuery(CommandType.Text, str.ToString());
            }
        }
    }
}
