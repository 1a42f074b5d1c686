using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// A list's view of one table: the query it sends, plus the user's filter conditions kept in
    /// editable form. System filters set by the program go straight into the query.
    /// </summary>
    public class rrTableView
    {
        private rrTable _table;
        private rrTableQuery _query;
        private rrFilterConditions _filters;

        public rrTableView(rrTable table)
        {
            if (table == null)
                throw new ArgumentNullException("table");

            _table = table;
            _query = new rrTableQuery(table.Name, string.IsNullOrEmpty(table.Key) ? "ID" : table.Key, table.KeyCode);
            _filters = new rrFilterConditions(table);
        }

        public rrTable Table { get { return _table; } }
        public rrTableQuery Query { get { return _query; } }

        public int MaxRecords
        {
            get { return _query.MaxRecords; }
            set { _query.MaxRecords = value; }
        }

        /// <summary>
        /// The user's filter conditions.
        /// </summary>
        public rrFilterConditions Filters { get { return _filters; } }

        public string FilterText { get { return _filters.ToString(); } }

        /// <summary>
        /// The code column the list is keyed and searched by.
        /// </summary>
        public string KeyColumn { get { return _table.KeyCode; } }

        /// <summary>
        /// The column a new filter starts on: the one the list is sorted by.
        /// </summary>
        public string FilterColumn
        {
            get
            {
                rrQueryOrderEntrySql[] order = _query.SortOrder;
                return (order != null && order.Length > 0) ? order[0].Column : _table.KeyCode;
            }
        }

        public rrFilterConditions CreateFilters()
        {
            return new rrFilterConditions(_table);
        }

        /// <summary>
        /// Fixed conditions of the program; the user neither sees nor clears them.
        /// </summary>
        public void CopySystemFilters(rrFilterConditions filters)
        {
            _query.SystFilters = (filters == null) ? null : filters.GetSqlConditions();
        }

        public void CopyFilters(rrFilterConditions filters)
        {
            if (filters == null)
                _filters.Clear();
            else
                _filters.Copy(filters);
            _query.UserFilters = _filters.GetSqlConditions();
        }

        /// <summary>
        /// Conditions a list opens with; they are user filters, so the user can change or clear them.
        /// </summary>
        public void CopyDefaultFilters(rrFilterConditions filters)
        {
            CopyFilters(filters);
        }

        public void ClearFilters()
        {
            CopyFilters(null);
        }

        /// <summary>
        /// null goes back to the table's own order (its code column).
        /// </summary>
        public void ApplySortOrder(rrQueryOrderEntry entry)
        {
            if (entry == null)
                _query.SortOrder = string.IsNullOrEmpty(_table.KeyCode) ? null : new rrQueryOrderEntrySql[] { new rrQueryOrderEntrySql(_table.KeyCode, false) };
            else
                _query.SortOrder = new rrQueryOrderEntrySql[] { new rrQueryOrderEntrySql(entry.Key, entry.Descending) };
        }
    }
}
