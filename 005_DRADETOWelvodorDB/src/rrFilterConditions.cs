/*
 * Keeps an ordered list of filter conditions for one table and turns it into bracket counts and
 * readable text. GetSqlConditions walks the conditions once and pairs each with an
 * rrFilterConditionSql. Those bracket counts group OR-joined blocks and same-column OR runs.
 * GetText prints that array against this same list, so their length and order must match.
 * rrFilterConditionsEdit holds bindable copies, marks where each OR block starts, and builds a
 * fresh rrFilterConditions from them.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.DB
{
    #region rrFilterConditions
    [Serializable]
    public class rrFilterConditions : List<rrFilterCondition>
    {
        /// <summary>
        /// Table whose columns the string overloads of AddFilter look up; only the constructors set
        /// it, so Copy keeps it.
        /// </summary>
        private rrTable _table;

        public rrFilterConditions(rrTable table)
            : base()
        {
            if (table == null)
                throw new ArgumentNullException("table");

            _table = table;
        }

        public rrFilterConditions(rrFilterConditions fs)
            : base()
        {
            if (fs == null)
                throw new ArgumentNullException("filters");

            _table = fs.Table;
            this.AddRange(fs);
        }

        public rrTable Table { get { return _table; } }

        /// <summary>
        /// Replaces the conditions with those of fs but keeps this list's own Table, even when fs
        /// was built for another table.
        /// </summary>
        public void Copy(rrFilterConditions fs)
        {
            if (fs == null)
                throw new ArgumentNullException("filters");

            this.Clear();
            this.AddRange(fs);
        }

        public rrFilterCondition AddFilter(rrTableColumn column)
        {
            rrFilterCondition f = new rrFilterCondition(column);
            this.Add(f);
            return f;
        }

        public rrFilterCondition AddFilter(string column)
        {
            return this.AddFilter(this.Table[column]);
        }

        public rrFilterCondition AddFilter(rrTableColumn column, rrFilterComparisionOperator oper, object val)
        {
            rrFilterCondition f = this.AddFilter(column);
            f.Operator = oper;
            f.Value = val;
            return f;
        }
        public rrFilterCondition AddFilter(string column, rrFilterComparisionOperator oper, object val)
        {
            rrFilterCondition f = this.AddFilter(column);
            f.Operator = oper;
            f.Value = val;
            return f;
        }

        /// <summary>
        /// GetText prints Value2 as the second bound only for Between; other operators pass it to
        /// FormatValue as the third argument.
        /// </summary>
        public rrFilterCondition AddFilter(string column, rrFilterComparisionOperator oper, object val, object val2)
        {
            rrFilterCondition f = this.AddFilter(column, oper, val);
            f.Value2 = val2;
            return f;
        }

        /// <summary>
        /// LogicalOr joins this condition to the one before it by OR instead of AND; LogicalNot
        /// prints NOT before the operator.
        /// </summary>
        public rrFilterCondition AddFilter(string column, rrFilterComparisionOperator oper, object val, object val2, bool logicalOr, bool logicalNot)
        {
            rrFilterCondition f = this.AddFilter(column, oper, val, val2);
            f.LogicalOr = logicalOr;
            f.LogicalNot = logicalNot;
            return f;
        }

        /// <summary>
        /// Returns null for an empty list, otherwise one entry per condition in the same order. A
        /// new block starts at each OR whose column differs from the previous condition. Each block
        /// is closed before the next opens. A run of ORs on one column gets its own pair unless it
        /// starts the block. Example: A=1 AND B=2 OR C=3 reads (A=1 AND B=2) OR (C=3).
        /// </summary>
        public rrFilterConditionSql[] GetSqlConditions()
        {
            if (this.Count <= 0)
                return null;

            rrFilterConditionSql[] filterList = new rrFilterConditionSql[this.Count];

            // nextFilter and nextSql hold the previous condition. prevSql stays on the first
            // entry. currSql marks the current block's start, and orGroup marks the start of an
            // open same-column OR run.
            rrFilterCondition filter, nextFilter;
            rrFilterConditionSql sql, nextSql, currSql, prevSql;
            rrFilterConditionSql orGroup = null;

            filter = this[0];
            sql = new rrFilterConditionSql(filter);
            nextFilter = filter;
            nextSql = sql;
            filterList[0] = nextSql;
            prevSql = currSql = nextSql;

            for (int i = 1; i < this.Count; i++)
            {
                filter = this[i];
                sql = new rrFilterConditionSql(filter);

                if (sql.LogicalOr)
                {
                    // string.CompareTo is culture-sensitive, so names equal under the current
                    // culture count as the same column.
                    if (filter.Column.Name.CompareTo(nextFilter.Column.Name) != 0)
                    {
                        if (orGroup != null)
                        {
                            // A run that began the block is already enclosed by the block's pair.
                            // Example: A=1 OR A=2 OR B=3 gives (A=1 OR A=2) OR (B=3), with no
                            // doubled bracket.
                            if (!object.ReferenceEquals(orGroup, currSql))
                            {
                                orGroup.OpenBrackets++;
                                nextSql.CloseBrackets++;
                            }
                            orGroup = null;
                        }

                        // currSql equals the first entry only until the first split, so the first
                        // block's opening bracket is added once.
                        if (object.ReferenceEquals(currSql, prevSql))
                        {
                            prevSql.OpenBrackets++;
                        }
                        nextSql.CloseBrackets++;

                        sql.OpenBrackets++;
                        currSql = sql;
                    }
                    else if (orGroup == null)
                    {
                        // The previous condition shares this OR's column, so it starts the run.
                        // Example: in A=1 OR A=2 AND B=3, orGroup becomes A=1, and the AND at B
                        // yields (A=1 OR A=2) AND B=3.
                        orGroup = nextSql;
                    }
                }
                else if (orGroup != null)
                {
                    // An AND ends the same-column run; unlike the OR branch, this brackets it even
                    // when it started the block.
                    orGroup.OpenBrackets++;
                    nextSql.CloseBrackets++;
                    orGroup = null;
                }

                nextFilter = filter;
                nextSql = sql;
                filterList[i] = nextSql;
            }

            // Closes the last block's own bracket; with a single block there is none. An OR run
            // ended by an AND already closed its own pair, so currSql's count may be higher.
            nextSql.CloseBrackets = object.ReferenceEquals(currSql, prevSql) ? 0 : 1;
            // A same-column run still open at the end is closed under the same rule used at a
            // block change.
            if (orGroup != null && !object.ReferenceEquals(orGroup, currSql))
            {
                orGroup.OpenBrackets++;
                nextSql.CloseBrackets++;
            }
            return filterList;
        }

        public override string ToString()
        {
            return this.GetText(this.GetSqlConditions());
        }

        /// <summary>
        /// Loops over this list's Count and indexes list by the same position, so list must come
        /// from GetSqlConditions on this unchanged list. A null list gives an empty string. Columns
        /// appear by caption.
        /// </summary>
        public string GetText(rrFilterConditionSql[] list)
        {
            if (list == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder();

            rrFilterConditionSql sql;
            rrFilterCondition filter;
            for (int i = 0; i < this.Count; i++)
            {
                filter = this[i];
                sql = list[i];

                // The joining word goes before the opening brackets, so each AND or OR stays
                // outside the group it links.
                if (i != 0)
                {
                    sb.Append(" ");
                    if (sql.LogicalOr)
                    {
                        sb.Append(rrFilterCommon.Logic(rrFilterLogicOperator.OR));
                    }
                    else
                    {
                        sb.Append(rrFilterCommon.Logic(rrFilterLogicOperator.AND));
                    }
                    sb.Append(" ");
                }

                for (int j = 0; j < sql.OpenBrackets; j++)
                {
                    sb.Append("(");
                }

                sb.Append(filter.Column.Caption);
                sb.Append(" ");
                if (sql.LogicalNot)
                {
                    sb.Append(rrFilterCommon.Logic(rrFilterLogicOperator.NOT));
                    sb.Append(" ");
                }
                sb.Append(rrFilterCommon.Operator(sql.Operator));

                // Between prints two values joined by the AND word, and Blank prints none. Every
                // other operator prints one formatted value.
                switch (sql.Operator)
                {
                    case rrFilterComparisionOperator.Between:
                        sb.AppendFormat(" {0} {1} {2}", rrFilterCommon.FormatValue(filter.Column, sql.Value, null), rrFilterCommon.Logic(rrFilterLogicOperator.AND), rrFilterCommon.FormatValue(filter.Column, sql.Value2, null));
                        break;
                    case rrFilterComparisionOperator.Blank:
                        break;
                    default:
                        sb.AppendFormat(" {0}", rrFilterCommon.FormatValue(filter.Column, sql.Value, sql.Value2));
                        break;
                }

                for (int j = 0; j < sql.CloseBrackets; j++)
                {
                    sb.Append(")");
                }
            }

            return sb.ToString();
        }
    }
    #endregion

    #region rrFilterConditionsEdit
    /// <summary>
    /// Bindable, editable form of rrFilterConditions; Table stays null until one of the Copy
    /// overloads runs.
    /// </summary>
    public class rrFilterConditionsEdit : System.ComponentModel.BindingList<rrFilterConditionEdit>
    {
        private rrTable _table;
        public rrFilterConditionsEdit()
            : base()
        {
        }

        public rrTable Table { get { return _table; } }

        public void Copy(rrFilterConditions fs)
        {
            if (fs == null)
                throw new ArgumentNullException("filters");

            _table = fs.Table;
            this.Clear();
            foreach (rrFilterCondition f in fs)
            {
                this.Add(new rrFilterConditionEdit(f));
            }
            // Group marks depend on each item's predecessor, so they are set only once the whole
            // list is loaded.
            this.CalcGroups();
        }

        public void Copy(rrTable table)
        {
            if (table == null)
                throw new ArgumentNullException("table");

            _table = table;
            this.Clear();
            this.CalcGroups();
        }


        /// <summary>
        /// Builds new conditions from the edit items in list order. If no Copy overload ran, _table
        /// is null and the rrFilterConditions constructor throws ArgumentNullException.
        /// </summary>
        public rrFilterConditions GetFilters()
        {
            rrFilterConditions filters = new rrFilterConditions(_table);
            foreach (rrFilterCondition f in this)
            {
                filters.Add(new rrFilterCondition(f));
            }
            return filters;
        }

        /// <summary>
        /// Sets groupStart to 1 for the first item, 2 for an OR whose column differs from the
        /// previous item, and 0 otherwise. This matches GetSqlConditions' block rule. Returns the
        /// number of blocks. Example: A=1, B=2 OR C=3 gives 1, 0, 2 and returns 2; an empty list
        /// returns 0.
        /// </summary>
        public int CalcGroups()
        {
            int gcnt = 0;
            if (this.Count == 0) return gcnt;
            rrFilterConditionEdit f = this[0], n = f;
            int newgs = 1;
            gcnt++;
            if (f.groupStart != newgs)
            {
                f.groupStart = newgs;
            }
            for (int i = 1; i < this.Count; i++)
            {
                f = this[i];
                newgs = 0;
                if (f.LogicalOr)
                {
                    if (f.Column.Name.CompareTo(n.Column.Name) != 0)
                    {
                        newgs = 2;
                        gcnt++;
                    }
                }
                n = f;
                if (f.groupStart != newgs)
                {
                    f.groupStart = newgs;
                }
            }
            return gcnt;
        }
    }
    #endregion
}
