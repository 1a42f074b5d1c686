using System;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Table schemas of a context by name; the schema builders (ts*) add them on first use.
    /// </summary>
    public class TableSchemaManager : IContextManager
    {
        private readonly IBusinessContextBase _ctx;
        private readonly Dictionary<string, rrTable> _tables;

        public TableSchemaManager(IBusinessContextBase ctx)
        {
            _ctx = ctx;
            _tables = new Dictionary<string, rrTable>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The schema added under the name, or null.
        /// </summary>
        public rrTable Get(string name)
        {
            rrTable table;
            lock (_tables)
                _tables.TryGetValue(name, out table);
            return table;
        }

        public void Add(string name, rrTable table)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            if (table == null)
                throw new ArgumentNullException("table");
            lock (_tables)
                _tables[name] = table;
        }

        /// <summary>
        /// Gives a paged list's table its database indexes (rrTable.Indexes), read from the server
        /// while it has none, so the list can also sort on the indexed columns.
        /// </summary>
        public void EnableIndexes(rrTable table)
        {
            if (table.HasIndexes)
                return;
            rrTableIndex[] list = (rrTableIndex[])_ctx.Proxy.Get(_ctx as IBusinessContext, typeof(aoSysTableIndex), table.Name, null);
            foreach (rrTableIndex idx in list)
                table.Indexes[idx.Name] = idx;
        }

        public void Clear()
        {
            lock (_tables)
                _tables.Clear();
        }
    }
}
