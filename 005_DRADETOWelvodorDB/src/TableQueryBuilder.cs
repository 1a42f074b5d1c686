/*
 * Turns the filter description of an rrTableQuery into parts of a SQL statement: a WHERE text, a
 * JOIN text and the SqlParameter list its placeholders refer to. The constructor builds the WHERE
 * fragments at once. Columns of the main table are written as A.[Field], and columns of related
 * tables as an indexed "{n}" placeholder recorded in sqlRel. Build must then run before Filter and
 * Join hold anything. It emits a JOIN for each relation and passes the WHERE text through
 * string.Format, so each placeholder becomes that relation's alias. Values never enter the SQL
 * text; each one becomes a parameter named @f1, @f2 and so on, numbered across the whole query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Query helper classes to assist the translation of rrTableQuery objects
    /// into SQL statements.
    /// </summary>

    /// <summary>
    /// Table query helper
    /// </summary>
    internal class TableQueryBuilder
    {
        /// <summary>
        /// Relations referenced by filters, in first-use order. A relation's index is the n of its
        /// "{n}" placeholder and of its alias in Build.
        /// </summary>
        private List<rrTableRelation> sqlRel;
        private List<SqlParameter> sqlParam;
        /// <summary>
        /// WHERE text still holding "{n}" placeholders. whereText receives it after Build.
        /// </summary>
        private StringBuilder sqlWhere;
        private string whereText;
        private string joinText;
        private int paramNumber;

        /// <summary>
        /// Filters are translated here, so Parameters is complete right after construction. Filter
        /// and Join stay null until Build is called. userfilt false leaves out the user filters and
        /// the selection filter.
        /// </summary>
        public TableQueryBuilder(rrTableQuery query, bool userfilt)
        {
            if (query == null)
            {
                throw new ArgumentNullException("query");
            }

            sqlRel = new List<rrTableRelation>();
            sqlParam = new List<SqlParameter>();
            sqlWhere = new StringBuilder();
            whereText = null;
            joinText = null;
            paramNumber = 0;

            BuildFilters(query, userfilt);
        }

        public string Filter
        {
            get { return whereText; }
        }

        public string Join
        {
            get { return joinText; }
        }

        public IEnumerable<SqlParameter> Parameters
        {
            get { return sqlParam; }
        }

        /// <summary>
        /// Up to four groups are combined: the base filter text as given, then system filters, user
        /// filters and the selection. Each non-empty group is wrapped in parentheses and joined
        /// with AND, so a base filter "X=1" plus one system condition gives "(X=1) AND (...)".
        /// </summary>
        private void BuildFilters(rrTableQuery query, bool userfilt)
        {
            string filter;

            if (!string.IsNullOrEmpty(query.BaseFilter))
            {
                if (sqlWhere.Length > 0)
                {
                    sqlWhere.Append(" AND ");
                }
                sqlWhere.AppendFormat("({0})", query.BaseFilter);
            }

            if (query.SystFilters != null)
            {
                filter = BuildFilter(query.SystFilters);
                if (!string.IsNullOrEmpty(filter))
                {
                    if (sqlWhere.Length > 0)
                    {
                        sqlWhere.Append(" AND ");
                    }
                    sqlWhere.AppendFormat("({0})", filter);
                }
            }

            if (query.UserFilters != null && userfilt)
            {
                filter = BuildFilter(query.UserFilters);
                if (!string.IsNullOrEmpty(filter))
                {
                    if (sqlWhere.Length > 0)
                    {
                        sqlWhere.Append(" AND ");
                    }
                    sqlWhere.AppendFormat("({0})", filter);
                }
            }

            if (query.SelectFilter != null && userfilt)
            {
                filter = BuildSelect(query.SelectFilter);
                if (!string.IsNullOrEmpty(filter))
                {
                    if (sqlWhere.Length > 0)
                    {
                        sqlWhere.Append(" AND ");
                    }
                    sqlWhere.AppendFormat("({0})", filter);
                }
            }
        }

        /// <summary>
        /// One SQL condition is emitted per entry. Each entry after the first is joined by OR when
        /// LogicalOr is set and by AND otherwise, so the first entry's LogicalOr has no effect.
        /// </summary>
        private string BuildFilter(rrFilterConditionSql[] filters)
        {
            if (filters == null)
            {
                return null;
            }

            StringBuilder text = new StringBuilder();

            rrFilterComparisionOperator cond;
            object value, value2;
            string pname, svalue;
            int brc, i;
            string relalias;

            foreach (rrFilterConditionSql f in filters)
            {
                cond = f.Operator;
                value = f.Value;
                value2 = f.Value2;
                brc = f.CloseBrackets;

                if (text.Length > 0)
                {
                    if (f.LogicalOr)
                    {
                        text.Append(" OR ");
                    }
                    else
                    {
                        text.Append(" AND ");
                    }
                }

                // The loop runs OpenBrackets + 1 times, so every condition is wrapped in at least
                // one pair of parentheses. With OpenBrackets 0 and CloseBrackets 0, the condition
                // is written as "(A.[F] = @f1)".
                for (i = 0; i <= f.OpenBrackets; i++)
                {
                    text.Append("(");
                }

                // Without a field, only an Exists relation compared with Equals is accepted. The
                // value is read as a boolean, and false gives NOT EXISTS. Any other combination
                // throws NotSupportedException.
                if (string.IsNullOrEmpty(f.Field))
                {
                    if (!string.IsNullOrEmpty(f.Table) && f.RelType == rrTableRelationType.Exists && f.Operator == rrFilterComparisionOperator.Equals)
                    {
                        if (!Convert.ToBoolean(value))
                        {
                            text.Append("NOT ");
                        }
                        text.AppendFormat("EXISTS (SELECT * FROM {0} WHERE [{1}] = A.[{2}]", SQLQuery.WrapTableName(f.Table), f.TableKey, f.ForeignKey);
                        if (!string.IsNullOrEmpty(f.RelFilter))
                        {
                            text.AppendFormat(" AND {0}", f.RelFilter);
                        }
                        text.Append(")");
                    }
                    else
                    {
                        throw new NotSupportedException("filter");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(f.Table))
                    {
                        if (f.RelType == rrTableRelationType.Exists)
                        {
                            // For a field on an Exists relation, the comparison goes inside the
                            // subquery. The EXISTS parenthesis is left open here, so brc is raised
                            // by one and the closing loop adds the missing ")".
                            text.AppendFormat("EXISTS (SELECT * FROM {0} WHERE [{1}] = A.[{2}]", SQLQuery.WrapTableName(f.Table), f.TableKey, f.ForeignKey);
                            if (!string.IsNullOrEmpty(f.RelFilter))
                            {
                                text.AppendFormat(" AND {0}", f.RelFilter);
                            }
                            text.AppendFormat(" AND [{0}] ", f.Field);
                            brc += 1;
                        }
                        else
                        {
                            // For join relations, the field is written against a "{n}" placeholder
                            // that Build later replaces with the alias of the joined table.
                            relalias = AddRelation(new rrTableRelation(f.Table, f.TableKey, f.ForeignKey, f.RelType, f.RelFilter));
                            text.AppendFormat("{0}.[{1}] ", relalias, f.Field);
                        }
                    }
                    else
                    {
                        if (f.Value != null && f.Value.GetType() == typeof(DateTime))
                        {
                            // When the value is a DateTime, the column is cut to its date through
                            // T-SQL style 112 (yyyymmdd) and turned back into a DateTime. The
                            // comparison then ignores the stored time of day.
                            text.AppendFormat("Convert(DateTime, Convert(Char(10) ,A.[{0}],112)) ", f.Field);
                        }
                        else
                        {
                            text.AppendFormat("A.[{0}] ", f.Field);
                        }
                    }

                    // The operator text is written first, and the parameter placeholders follow
                    // from the second switch. Blank writes IS NULL or IS NOT NULL and needs no
                    // value.
                    switch (cond)
                    {
                        case rrFilterComparisionOperator.Equals:
                            text.Append("= ");
                            break;
                        case rrFilterComparisionOperator.NotEquals:
                            text.Append("<> ");
                            break;
                        case rrFilterComparisionOperator.LessThan:
                            text.Append("< ");
                            break;
                        case rrFilterComparisionOperator.LessThanOrEqualTo:
                            text.Append("<= ");
                            break;
                        case rrFilterComparisionOperator.GreaterThan:
                            text.Append("> ");
                            break;
                        case rrFilterComparisionOperator.GreaterThanOrEqualTo:
                            text.Append(">= ");
                            break;
                        case rrFilterComparisionOperator.StartsWith:
                            if (f.LogicalNot)
                            {
                                text.Append("NOT LIKE ");
                            }
                            else
                            {
                                text.Append("LIKE ");
                            }
                            break;
                        case rrFilterComparisionOperator.Between:
                            if (f.LogicalNot)
                            {
                                text.Append("NOT BETWEEN ");
                            }
                            else
                            {
                                text.Append("BETWEEN ");
                            }
                            break;
                        case rrFilterComparisionOperator.Blank:
                            if (f.LogicalNot)
                            {
                                text.Append("IS NOT NULL");
                            }
                            else
                            {
                                text.Append("IS NULL");
                            }
                            // there is no need to add a parameter in this case
                            break;
                    }

                    switch (cond)
                    {
                        case rrFilterComparisionOperator.StartsWith:
                            svalue = Convert.ToString(value);
                            // A trailing % is added only if missing, so "abc" becomes "abc%" and
                            // "abc%" stays as is, giving a prefix match.
                            if (!svalue.EndsWith("%"))
                            {
                                svalue += "%";
                            }
                            pname = string.Format("@f{0}", ++paramNumber);
                            text.Append(pname);
                            sqlParam.Add(new SqlParameter(pname, svalue));
                            break;
                        case rrFilterComparisionOperator.Between:
                            // Between takes two parameters from Value and Value2 and writes
                            // "BETWEEN @f3 AND @f4". A null bound is sent as DBNull.
                            pname = string.Format("@f{0}", ++paramNumber);
                            text.Append(pname);
                            sqlParam.Add(new SqlParameter(pname, value == null ? DBNull.Value : value));
                            text.Append(" AND ");
                            pname = string.Format("@f{0}", ++paramNumber);
                            text.Append(pname);
                            sqlParam.Add(new SqlParameter(pname, value2 == null ? DBNull.Value : value2));
                            break;
                        case rrFilterComparisionOperator.Blank:
                            break;
                        default:
                            // Every other operator takes one parameter, with a null value sent as
                            // DBNull.
                            pname = string.Format("@f{0}", ++paramNumber);
                            text.Append(pname);
                            sqlParam.Add(new SqlParameter(pname, value == null ? DBNull.Value : value));
                            break;
                    }
                }

                // This writes CloseBrackets + 1 closing parentheses, matching the one always
                // opened above, plus one for an Exists subquery.
                for (i = 0; i <= brc; i++)
                {
                    text.Append(")");
                }
            }
            return text.ToString();
        }

        private string BuildSelect(rrFilterSelectionsSql fs)
        {
            if (fs == null)
            {
                return null;
            }

            StringBuilder text = new StringBuilder();

            if (!string.IsNullOrEmpty(fs.Table))
            {
                string relalias = AddRelation(new rrTableRelation(fs.Table, fs.TableKey, fs.ForeignKey, fs.RelType, fs.RelFilter));
                text.AppendFormat("{0}.[{1}] ", relalias, fs.Field);
            }
            else
            {
                text.AppendFormat("A.[{0}] " , fs.Field);
            }

            // A null Values array means a test for NULL, not an empty list.
            if (fs.Values == null)
            {
                if (fs.LogicalNot)
                {
                    text.Append("IS NOT NULL");
                }
                else
                {
                    text.Append("IS NULL");
                }
            }
            else
            {
                if (fs.LogicalNot)
                {
                    text.Append("NOT ");
                }
                text.Append("IN (");
                string pname;

                // Build parameters list
                for (int i = 0; i < fs.Values.Length; i++)
                {
                    if (i > 0)
                    {
                        text.Append(",");
                    }
                    pname = string.Format("@f{0}", ++paramNumber);
                    text.Append(pname);
                    sqlParam.Add(new SqlParameter(pname, fs.Values[i]));
                }

                text.Append(")");
            }

            return text.ToString();
        }

        /// <summary>
        /// Relations are deduplicated by Key with a linear search, so several filters on the same
        /// related table share one join. The first relation gives "{0}", the same key again also
        /// gives "{0}", and a new key gives "{1}".
        /// </summary>
        private string AddRelation(rrTableRelation rel)
        {
            if (rel == null)
            {
                throw new ArgumentNullException("relation");
            }

            string key = rel.Key;
            int pos = -1;

            for (int i = 0; i < sqlRel.Count && pos < 0; i++)
            {
                if (key.Equals(sqlRel[i].Key))
                {
                    pos = i;
                }
            }

            if (pos < 0)
            {
                pos = sqlRel.Count;
                sqlRel.Add(rel);
            }

            return "{" + pos.ToString() + "}";
        }

        public void Build()
        {
            Build(null);
        }

        /// <summary>
        /// joinSelect lists relations the caller joins itself, as ';'-separated entries "KEY" or
        /// "KEY$alias". Those relations get no JOIN here, and their alias replaces the placeholder.
        /// With no relations at all, Join stays null and the WHERE text is used without formatting.
        /// </summary>
        public void Build(string joinSelect)
        {
            if (sqlRel.Count <= 0)
            {
                joinText = null;
                whereText = sqlWhere.ToString();
                return;
            }

            StringBuilder text = new StringBuilder();
            List<string> aliaslist = new List<string>();
            var aliases = new Dictionary<string, string>();
            string[] elements;
            string key, alias;
            int pos;

            if (!string.IsNullOrEmpty(joinSelect))
            {
                elements = joinSelect.Split(new char[] { ';' });
                if (elements != null)
                {
                    foreach (string e in elements)
                    {
                        pos = e.IndexOf('$');
                        if (pos < 0)
                        {
                            key = e;
                            alias = null;
                        }
                        else
                        {
                            key = e.Substring(0, pos);
                            alias = e.Substring(pos + 1);
                        }
                        // Keys are stored upper-cased and later looked up with r.Key as it stands.
                        aliases[key.ToUpper()] = alias;
                    }
                }
            }

            foreach (rrTableRelation r in sqlRel)
            {
                alias = null;
                if (!aliases.ContainsKey(r.Key))
                {
                    switch (r.Type)
                    {
                        case rrTableRelationType.Inner:
                            text.Append("INNER JOIN ");
                            break;
                        case rrTableRelationType.Outer:
                            text.Append("LEFT OUTER JOIN ");
                            break;
                        case rrTableRelationType.Exists:
                            throw new NotImplementedException("relation");
                    }

                    // Each JOIN matches A.[ForeignKey] against the related table's primary key.
                    // Placeholder {2} is the foreign key, and an optional relation filter is
                    // appended with an A. prefix.
                    text.AppendFormat("{0} ON A.[{2}] = {0}.[{1}] ", SQLQuery.WrapTableName(r.Table), r.PrimaryKey, r.ForeignKey);
                    if (!string.IsNullOrEmpty(r.Filter))
                    {
                        text.AppendFormat("AND A.{0} ", r.Filter);
                    }
                }
                else
                {
                    aliases.TryGetValue(r.Key, out alias);
                }

                // A relation without an explicit alias is referred to by the table name from
                // SQLQuery.WrapTableName.
                if (string.IsNullOrEmpty(alias))
                {
                    alias = SQLQuery.WrapTableName(r.Table);
                }
                aliaslist.Add(alias);
            }
            joinText = text.ToString();
            // aliaslist is in sqlRel order, so "{n}" becomes the alias of the nth relation. For
            // example, "({0}.[Name] = @f1)" with one relation becomes "(<wrapped table>.[Name] =
            // @f1)".
            whereText = string.Format(sqlWhere.ToString(), aliaslist.ToArray());
        }
    }
}
