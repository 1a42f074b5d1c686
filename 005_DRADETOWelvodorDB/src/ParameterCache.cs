/*
 * SetParameters looks up a parameter list under a key made of the connection string and the
 * command text. On a miss it discovers the list on a separate command and stores it. In every case
 * it replaces the command's parameters with clones of the stored ones, so the same procedure on
 * two databases is cached twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Parameters of stored procedures, discovered from the server once per connection string and
    /// procedure, then copied onto each new command.
    /// </summary>
    internal class ParameterCache
    {
        private Dictionary<string, SqlParameter[]> _cache = new Dictionary<string, SqlParameter[]>();

        public void SetParameters(SqlCommand command, SqlDatabase database)
        {
            if (command == null) throw new ArgumentNullException("command");
            if (database == null) throw new ArgumentNullException("database");

            string key = database.ConnectionString + ":" + command.CommandText;
            SqlParameter[] cached;
            lock (_cache)
                _cache.TryGetValue(key, out cached);

            if (cached == null)
            {
                using (SqlCommand discovered = new SqlCommand(command.CommandText))
                {
                    discovered.CommandType = command.CommandType;
                    database.DiscoverParameters(discovered);
                    cached = new SqlParameter[discovered.Parameters.Count];
                    discovered.Parameters.CopyTo(cached, 0);
                    // A SqlParameter can belong to only one collection, so the discovered ones are
                    // detached before being kept; for the same reason each command gets its own
                    // clones below.
                    discovered.Parameters.Clear();
                }
                lock (_cache)
                    _cache[key] = cached;
            }

            // Any parameters already on the command are discarded.
            command.Parameters.Clear();
            foreach (SqlParameter p in cached)
                command.Parameters.Add((SqlParameter)((ICloneable)p).Clone());
        }

        public void Clear()
        {
            lock (_cache)
                _cache.Clear();
        }
    }
}
