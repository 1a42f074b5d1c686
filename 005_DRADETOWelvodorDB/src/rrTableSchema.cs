using System;
using System.Collections.Generic;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Schema of one table as lists and filters see it: Name is the table in the database, Key its
    /// primary key and KeyCode the code column lists are sorted and searched by.
    /// </summary>
    [Serializable]
    public class rrTable
    {
        private string _name;
        private string _title;
        private string _key;
        private string _keycode;
        private List<rrTableColumn> _columns;
        private Dictionary<string, rrTableIndex> _indexes;

        public rrTable(string name, string title, string key, string keycode)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            _name = name;
            _title = title;
            _key = key;
            _keycode = keycode;
            _columns = new List<rrTableColumn>();
            _indexes = new Dictionary<string, rrTableIndex>(StringComparer.OrdinalIgnoreCase);
        }

        public string Name { get { return _name; } }
        public string Title { get { return _title; } }
        public string Key { get { return _key; } }
        public string KeyCode { get { return _keycode; } }

        /// <summary>
        /// Returns the column so a relation can be chained onto it. Adding a name twice keeps both;
        /// the indexer finds the first.
        /// </summary>
        public rrTableColumn AddColumn(rrTableColumn column)
        {
            if (column == null)
                throw new ArgumentNullException("column");

            _columns.Add(column);
            return column;
        }

        /// <summary>
        /// Column by name, ignoring case; null when the table has no such column.
        /// </summary>
        public rrTableColumn this[string name]
        {
            get
            {
                foreach (rrTableColumn c in _columns)
                    if (string.Compare(c.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
                        return c;
                return null;
            }
        }

        public bool HasIndexes { get { return _indexes.Count > 0; } }

        /// <summary>
        /// Indexes the server can sort on, by index name.
        /// </summary>
        public Dictionary<string, rrTableIndex> Indexes { get { return _indexes; } }
    }
}
