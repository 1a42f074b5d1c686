using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// What a list asks of one table: its filters, row cap and sort order. It travels to the
    /// data layer with the request, so it must stay serializable.
    /// </summary>
    [Serializable]
    public class rrTableQuery
    {
        private const string DefaultKey = "ID";

        private string _name;
        private string _key;

        public rrTableQuery(string name)
            : this(name, DefaultKey)
        {
        }

        public rrTableQuery(string name, string key)
            : this(name, key, null)
        {
        }

        /// <summary>
        /// code, when given, is the default sort column, which also lets a page be found by code.
        /// </summary>
        public rrTableQuery(string name, string key, string code)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            _name = name;
            _key = key;
            if (!string.IsNullOrEmpty(code))
                SortOrder = new rrQueryOrderEntrySql[] { new rrQueryOrderEntrySql(code, false) };
        }

        public string Name { get { return _name; } }
        public string Key { get { return _key; } }

        public string BaseFilter { get; set; }
        public rrFilterConditionSql[] SystFilters { get; set; }
        public rrFilterConditionSql[] UserFilters { get; set; }
        public rrFilterSelectionsSql SelectFilter { get; set; }
        /// <summary>
        /// Row cap and page size; 0 means no cap.
        /// </summary>
        public int MaxRecords { get; set; }
        public string TableIndex { get; set; }
        public rrQueryOrderEntrySql[] SortOrder { get; set; }

        /// <summary>
        /// A query built for another table must not be run against this one.
        /// </summary>
        public void TestName(string name)
        {
            if (string.Compare(_name, name, StringComparison.OrdinalIgnoreCase) != 0)
                throw new ArgumentException(string.Format("Query of table {0} used for table {1}.", _name, name), "query");
        }
    }
}
