using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// One column of a table schema. Name is what callers and filters refer to; Field is the
    /// column in the database, the same as Name unless a relation points it at another table.
    /// Param holds either a ';'-separated option list (kind 0) or a lookup name (kind 1).
    /// </summary>
    [Serializable]
    public class rrTableColumn
    {
        private string _name;
        private string _caption;
        private string _field;
        private rrTableColumnType _type;
        private int _kind;
        private string _param;
        private rrTableRelation _relation;

        public rrTableColumn(string name, string caption, rrTableColumnType type)
            : this(name, caption, type, 0, null)
        {
        }

        public rrTableColumn(string name, string caption, rrTableColumnType type, int kind, string param)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            _name = name;
            _caption = caption;
            _field = name;
            _type = type;
            _kind = kind;
            _param = param;
        }

        public string Name { get { return _name; } }
        public string Caption { get { return _caption; } }
        public string Field { get { return _field; } }
        public rrTableColumnType Type { get { return _type; } }
        public string Param { get { return _param; } }
        public rrTableRelation Relation { get { return _relation; } }

        public rrTableColumnSubType SubType
        {
            get
            {
                switch (_type)
                {
                    case rrTableColumnType.Date:
                    case rrTableColumnType.Time:
                    case rrTableColumnType.DateTime:
                        return rrTableColumnSubType.Date;
                }
                return rrTableColumnSubType.None;
            }
        }

        /// <summary>
        /// True when Param is a fixed option list, whose entries stand for the values 0, 1, 2...
        /// </summary>
        internal bool HasOptions
        {
            get { return _type == rrTableColumnType.Option && _kind == 0 && !string.IsNullOrEmpty(_param); }
        }

        /// <summary>
        /// The column then reads field of the related table instead of a column of its own.
        /// </summary>
        public void AddRelation(string field, rrTableRelation relation)
        {
            if (string.IsNullOrEmpty(field))
                throw new ArgumentNullException("field");
            if (relation == null)
                throw new ArgumentNullException("relation");

            _field = field;
            _relation = relation;
        }
    }
}
