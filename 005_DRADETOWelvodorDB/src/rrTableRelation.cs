using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Link from the main table (alias A) to Table: A.[ForeignKey] = Table.[PrimaryKey], with an
    /// optional extra Filter on the join.
    /// </summary>
    [Serializable]
    public class rrTableRelation
    {
        private string _table;
        private string _pk;
        private string _fk;
        private rrTableRelationType _type;
        private string _filter;

        public rrTableRelation(string table, string primaryKey, string foreignKey)
            : this(table, primaryKey, foreignKey, rrTableRelationType.Inner, null)
        {
        }

        public rrTableRelation(string table, string primaryKey, string foreignKey, rrTableRelationType type, string filter)
        {
            if (string.IsNullOrEmpty(table))
                throw new ArgumentNullException("table");

            _table = table;
            _pk = primaryKey;
            _fk = foreignKey;
            _type = type;
            _filter = filter;
        }

        public string Table { get { return _table; } }
        public string PrimaryKey { get { return _pk; } }
        public string ForeignKey { get { return _fk; } }
        public rrTableRelationType Type { get { return _type; } }
        public string Filter { get { return _filter; } }

        /// <summary>
        /// "TABLE:FOREIGNKEY" in upper case, the form a select's Related list names the joins it
        /// already holds (e.g. "Supplier:SupplierID").
        /// </summary>
        public string Key
        {
            get { return (_table + ":" + _fk).ToUpper(); }
        }
    }
}
