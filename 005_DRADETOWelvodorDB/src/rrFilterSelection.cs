/*
 * Represents a filter that keeps rows whose column value is one of a chosen set of IDs.
 * rrFilterSelections holds the chosen items for one column and prints them as text. It also turns
 * them into an rrFilterSelectionsSql carrying the IDs plus the column's field and relation
 * details. rrFilterSelectionsEdit holds every candidate with a Selected flag for binding, and
 * GetSelections turns the checked ones back into an rrFilterSelections.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DRADETO.Welvodor.DB
{
    #region rrFilterSelection
    [Serializable]
    public class rrFilterSelection
    {
        /// <summary>
        /// GetSqlSelections puts this key into the SQL value list; Title is used only in text.
        /// </summary>
        public int ID;
        public string Title;

        public rrFilterSelection(int id, string title)
            : base()
        {
            this.ID = id;
            this.Title = title;
        }

        public rrFilterSelection(rrFilterSelection select)
            : base()
        {
            this.ID = select.ID;
            this.Title = select.Title;
        }
    }
    #endregion

    #region rrFilterSelectionEdit
    public class rrFilterSelectionEdit : rrFilterSelection
    {
        private bool _selected;

        public rrFilterSelectionEdit(int id, string title)
            : base(id, title)
        {
            _selected = false;
        }

        /// <summary>
        /// Items copied this way always start unselected.
        /// </summary>
        public rrFilterSelectionEdit(rrFilterSelection select)
            : base(select)
        {
            _selected = false;
        }

        public string Name { get { return this.Title; } }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
    }
    #endregion

    #region rrFilterSelectionsSql
    [Serializable]
    public class rrFilterSelectionsSql
    {
        public string Field;
        public bool LogicalNot;
        public int[] Values;
        public string Table;
        public string TableKey;
        public string ForeignKey;
        public rrTableRelationType RelType;
        public string RelFilter;

        /// <summary>
        /// A null column throws. Field always comes from the column. When the column has no
        /// relation, the relation fields stay null and RelType keeps its default.
        /// </summary>
        public rrFilterSelectionsSql(rrTableColumn col)
            : base()
        {
            if (col == null)
                throw new ArgumentNullException("column");

            this.Field = col.Field;

            rrTableRelation rel = col.Relation;
            if (rel != null)
            {
                this.Table = rel.Table;
                this.TableKey = rel.PrimaryKey;
                this.ForeignKey = rel.ForeignKey;
                this.RelType = rel.Type;
                this.RelFilter = rel.Filter;
            }
        }
    }
    #endregion

    #region rrFilterSelections
    public class rrFilterSelections : List<rrFilterSelection>
    {
        private rrTableColumn _col;
        public bool LogicalNot;

        public rrFilterSelections(rrTableColumn col)
            : base()
        {
            _col = col;
        }

        public rrTableColumn Column { get { return _col; } }

        /// <summary>
        /// Returns null with no column or no items; otherwise IDs are collected in list order,
        /// duplicates included.
        /// </summary>
        public rrFilterSelectionsSql GetSqlSelections()
        {
            if (_col == null || this.Count <= 0)
                return null;

            rrFilterSelectionsSql filterList = new rrFilterSelectionsSql(_col);

            filterList.LogicalNot = this.LogicalNot;
            List<int> valList = new List<int>();
            foreach (rrFilterSelection s in this)
            {
                valList.Add(s.ID);
            }
            filterList.Values = valList.ToArray();

            return filterList;
        }


        /// <summary>
        /// Prints the caption, then = or &lt;&gt; depending on LogicalNot, then the titles joined
        /// by commas, e.g. Status = Open, Closed. Gives an empty string with no column or items.
        /// </summary>
        public override string ToString()
        {
            if (_col == null || this.Count <= 0)
                return string.Empty;

            StringBuilder sb = new StringBuilder(_col.Caption);
            if (this.LogicalNot)
            {
                sb.Append(" <> ");
            }
            else
            {
                sb.Append(" = ");
            }
            bool first = true;
            foreach (rrFilterSelection s in this)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append(s.Title);
            }
            return sb.ToString();
        }
    }
    #endregion

    #region rrFilterSelectionsEdit
    public class rrFilterSelectionsEdit : System.ComponentModel.BindingList<rrFilterSelectionEdit>
    {
        private rrTableColumn _col;
        public bool LogicalNot;

        public rrTableColumn Column { get { return _col; } }

        /// <summary>
        /// Every loaded item starts unselected because the copy constructor clears Selected;
        /// LogicalNot is taken from fs.
        /// </summary>
        public void Copy(rrFilterSelections fs)
        {
            if (fs == null)
                throw new ArgumentNullException("filters");

            _col = fs.Column;
            this.Clear();
            foreach (rrFilterSelection s in fs)
            {
                this.Add(new rrFilterSelectionEdit(s));
            }
            this.LogicalNot = fs.LogicalNot;
        }

        /// <summary>
        /// Starts an empty list for column; LogicalNot keeps its previous value.
        /// </summary>
        public void Copy(rrTableColumn column)
        {
            if (column == null)
                throw new ArgumentNullException("column");

            _col = column;
            this.Clear();
        }


        /// <summary>
        /// Keeps only checked items. When every item is checked and LogicalNot is off, the list is
        /// cleared, since picking all values filters nothing. An empty result then makes
        /// GetSqlSelections return null. Example: three items, all checked, give an empty list;
        /// with LogicalNot on, all three stay.
        /// </summary>
        public rrFilterSelections GetSelections()
        {
            rrFilterSelections filters = new rrFilterSelections(_col);
            filters.LogicalNot = this.LogicalNot;
            foreach (rrFilterSelectionEdit f in this)
            {
                if (f.Selected)
                {
                    filters.Add(new rrFilterSelection(f));
                }
            }
            if (filters.Count == this.Count && !filters.LogicalNot)
            {
                filters.Clear();
            }
            return filters;
        }
    }
    #endregion
}
