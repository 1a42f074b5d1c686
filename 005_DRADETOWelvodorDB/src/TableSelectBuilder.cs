/*
 * Turns an rrTableQuery plus a per-call rrSelectQuery into SQL Server SELECT text and parameters,
 * always written into the one SqlCommand created in the constructor and exposed by Command. Most
 * builders first ask the TableQueryBuilder to build, then read its Join, Filter and Parameters,
 * assemble the statement with the main table aliased as A, and finally clear the command's
 * parameters and add the builder's ones followed by those of the select. Because the command is
 * shared, each build replaces the previous text and parameters, so a built command must be
 * executed before the next build. BuildPaging chooses between single-row, first-page and
 * numbered-page statements, while CountPages and FindPage run their own count or position query
 * through the scope on that same command.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace DRADETO.Welvodor.DB
{
    public class TableSelectBuilder
    {
        /// <summary>
        /// Parameter name for the row key; every single-row statement compares the key column with
        /// it and adds it before any other parameter.
        /// </summary>
        private const string KeyName = "@ID";

        /// <summary>
        /// Supplies Database (command creation, the SQL2005 flag, parameter conversion) and runs
        /// the scalar queries of CountPages and FindPage.
        /// </summary>
        private ISqlDatabaseScope _scope;
        /// <summary>
        /// Main table description: supplies Key, MaxRecords, SortOrder and TableIndex to the
        /// builders that work on this table.
        /// </summary>
        private rrTableQuery _query;
        /// <summary>
        /// Source of the Join, Filter and Parameters appended to most statements; BuildSingle,
        /// BuildSelect and BuildQuery pass select.Related to it, the other builders call Build with
        /// no argument.
        /// </summary>
        private TableQueryBuilder _tqb;
        /// <summary>
        /// The one command every build writes into; it is never replaced, so Command always returns
        /// the latest build.
        /// </summary>
        private SqlCommand _cmd;
        /// <summary>
        /// FROM target aliased as A; holds the wrapped form of query.Name unless replaced through
        /// Table.
        /// </summary>
        private string _table;

        public SqlCommand Command
        {
            get { return _cmd; }
        }

        /// <summary>
        /// Numbered pages rely on ROW_NUMBER, which SQL Server offers from 2005, and on a positive
        /// page size; CountPages, FindPage and BuildPaging test this before paging.
        /// </summary>
        public bool PagingEnabled
        {
            get 
            {
                return _scope.Database.SQL2005 && _query.MaxRecords > 0; 
            }
        }

        /// <summary>
        /// Passes userfilt true when ID is zero or negative, the same split BuildPaging uses
        /// between list and single-row builds.
        /// </summary>
        public TableSelectBuilder(ISqlDatabaseScope scope, rrTableQuery query, int ID)
            : this(scope, query, ID <= 0)
        {
        }

        public TableSelectBuilder(ISqlDatabaseScope scope, rrTableQuery query, bool userfilt)
        {
            if (scope == null) throw new ArgumentNullException("scope");
            if (query == null) throw new ArgumentNullException("query");

            _scope = scope;
            _query = query;
            _tqb = new TableQueryBuilder(query, userfilt);
            // Created once here; later builds change only its text and parameters.
            _cmd = scope.Database.GetSqlStringCommand();
            _table = SQLQuery.WrapTableName(query.Name);
        }

        /// <summary>
        /// The setter stores the value as given, unlike the constructor, which passes query.Name
        /// through SQLQuery.WrapTableName; key, filter and order still come from the original
        /// query.
        /// </summary>
        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        /// <summary>
        /// Only an ID of exactly zero gives the list query; any other value, negative included, is
        /// used as a row key, whereas BuildPaging reads negative IDs as page numbers.
        /// </summary>
        public void Build(rrSelectQuery select, int ID)
        {
            if (ID == 0)
                BuildSelect(select);
            else
                BuildSingle(select, ID);
        }

        /// <summary>
        /// Fetches the row of this table whose key equals ID, still restricted by the table
        /// builder's filter and the select's filter, so a row outside either returns nothing.
        /// </summary>
        public void BuildSingle(rrSelectQuery select, int ID)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");

            _tqb.Build(select.Related);

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT " + select.Select + " ");                                    
            sb.AppendFormat("FROM {0} AS A {1} {2}", _table, select.Join, _tqb.Join);
            sb.AppendFormat("WHERE (A.[{0}] = {1}) ", _query.Key, KeyName);
            if (!string.IsNullOrEmpty(_tqb.Filter))
                sb.AppendFormat("AND {0} ", _tqb.Filter);
            if (!string.IsNullOrEmpty(select.Filter))
                sb.AppendFormat("AND ({0}) ", select.Filter);

            _cmd.CommandText = sb.ToString();

            // Clearing first matters because the command is reused; parameters from a previous
            // build would otherwise stay attached.
            _cmd.Parameters.Clear();
            _cmd.Parameters.Add(new SqlParameter(KeyName, ID));
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// Fetches rows of the table named by query that are linked to row ID of this table: the
        /// subquery selects rel.PrimaryKey from that row, and the outer query matches query's
        /// rel.ForeignKey against it.
        /// </summary>
        public void BuildSingle(rrSelectQuery select, int ID, rrTableQuery query, rrTableRelation rel)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");
            if (query == null) throw new ArgumentNullException("query");
            if (rel == null) throw new ArgumentNullException("relation");

            // Built without select.Related; its join and filter apply only inside the subquery
            // over this table, not to the outer table.
            _tqb.Build();

            StringBuilder subsel = new StringBuilder();            
            subsel.AppendFormat("SELECT A.[{0}] ", rel.PrimaryKey);
            subsel.AppendFormat("FROM {0} AS A {1}", _table, _tqb.Join);
            subsel.AppendFormat("WHERE (A.[{0}] = {1}) ", _query.Key, KeyName);
            if (!string.IsNullOrEmpty(_tqb.Filter))
                subsel.AppendFormat("AND {0} ", _tqb.Filter);

            StringBuilder sb = new StringBuilder();            
            sb.AppendFormat("SELECT {0} ", select.Select);                        
            sb.AppendFormat("FROM {0} AS A {1} ", SQLQuery.WrapTableName(query.Name), select.Join);
            // Inner drops outer rows without a match, Outer keeps every outer row with B columns
            // NULL where unmatched, and Exists is rejected.
            switch (rel.Type)
            {
                case rrTableRelationType.Inner:
                    sb.Append("INNER JOIN ");
                    break;
                case rrTableRelationType.Outer:
                    sb.Append("LEFT OUTER JOIN ");
                    break;
                case rrTableRelationType.Exists:
                    throw new NotImplementedException("relation");
            }
            // {2} places ForeignKey on the outer table A and {1} places PrimaryKey on subquery B;
            // swapping the indexes would join the wrong columns.
            sb.AppendFormat("({0}) AS B ON A.[{2}] = B.[{1}] ", subsel.ToString(), rel.PrimaryKey, rel.ForeignKey);

            // The outer filter starts from the related query's BaseFilter, not from the table
            // builder, whose filter is already in the subquery; each part is parenthesised so an
            // OR inside either stays contained.
            string flt = query.BaseFilter;
            if (!string.IsNullOrEmpty(select.Filter))
                if (!string.IsNullOrEmpty(flt))
                    flt = string.Format("({0}) AND ({1})", flt, select.Filter);
                else
                    flt = select.Filter;
            if (!string.IsNullOrEmpty(flt))
                sb.AppendFormat("WHERE {0} ", flt);

            // Falls back to the related query's SortOrder; with neither, no ORDER BY is emitted.
            string ord = select.Order;
            if (string.IsNullOrEmpty(ord))
                ord = SQLQuery.BuildOrder(query.SortOrder);
            if (!string.IsNullOrEmpty(ord))
                sb.AppendFormat("ORDER BY {0} ", ord);

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            _cmd.Parameters.Add(new SqlParameter(KeyName, ID));
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        public void BuildSingle(rrSelectQuery select, int ID, rrTableQuery query)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");
            if (query == null) throw new ArgumentNullException("query");

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT " + select.Select + " ");
            sb.AppendFormat("FROM {0} AS A {1} ", SQLQuery.WrapTableName(query.Name), select.Join);
            sb.AppendFormat("WHERE (A.[{0}] = {1}) ", query.Key, KeyName);
            if (!string.IsNullOrEmpty(query.BaseFilter))
                sb.AppendFormat("AND ({0}) ", query.BaseFilter);
            if (!string.IsNullOrEmpty(select.Filter))
                sb.AppendFormat("AND ({0}) ", select.Filter);

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            _cmd.Parameters.Add(new SqlParameter(KeyName, ID));
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        public void BuildSelect(rrSelectQuery select)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");

            _tqb.Build(select.Related);

            StringBuilder sb = new StringBuilder();
            // MaxRecords above zero caps the result with SET ROWCOUNT regardless of the SQL2005
            // flag, so this first-page form does not need PagingEnabled.
            bool paging = _query.MaxRecords > 0;
            if (paging)
                sb.AppendFormat("SET ROWCOUNT {0} ; ", _query.MaxRecords);
            sb.Append("SELECT " + select.Select + " ");                        
            sb.AppendFormat("FROM {0} AS A ", _table);            
            // A table hint must follow the table alias directly, which is why the joins are
            // appended only after it.
            if (paging && !string.IsNullOrEmpty(_query.TableIndex))
                sb.AppendFormat("WITH ( INDEX( {0} ) ) ", _query.TableIndex);
            sb.AppendFormat("{0} {1}", select.Join, _tqb.Join);
            string flt = _tqb.Filter;
            if (!string.IsNullOrEmpty(select.Filter))
                if (!string.IsNullOrEmpty(flt))
                    flt = string.Format("{0} AND ({1})", flt, select.Filter);
                else
                    flt = select.Filter;
            if (!string.IsNullOrEmpty(flt))
                sb.AppendFormat("WHERE {0} ", flt);
            string ord = select.Order;
            if (string.IsNullOrEmpty(ord))
                ord = SQLQuery.BuildOrder(_query.SortOrder);
            // ORDER BY 1 sorts by the first selected column so the rows kept by ROWCOUNT follow
            // some order even when none is configured.
            if (string.IsNullOrEmpty(ord))
                sb.Append("ORDER BY 1");
            else
                sb.AppendFormat("ORDER BY {0} ", ord);
            // SET ROWCOUNT stays in force for the session, so it is reset to 0 after the select;
            // without this, later statements on the connection would also be truncated.
            if (paging)
                sb.Append("; SET ROWCOUNT 0");

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// List form of the related selection: the subquery collects rel.PrimaryKey from every row
        /// of this table passing the table builder's filter, and rows of query's table are joined
        /// to them.
        /// </summary>
        public void BuildSelect(rrSelectQuery select, rrTableQuery query, rrTableRelation rel)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");
            if (query == null) throw new ArgumentNullException("query");
            if (rel == null) throw new ArgumentNullException("relation");

            _tqb.Build();

            StringBuilder subsel = new StringBuilder();
            // The row cap and index hint come from this builder's _query, although the rows
            // returned belong to query's table.
            bool paging = _query.MaxRecords > 0;
            subsel.AppendFormat("SELECT A.[{0}] ", rel.PrimaryKey);
            subsel.AppendFormat("FROM {0} AS A ", _table);
            if (paging && !string.IsNullOrEmpty(_query.TableIndex))
                subsel.AppendFormat("WITH ( INDEX( {0} ) ) ", _query.TableIndex);
            subsel.Append(_tqb.Join);
            if (!string.IsNullOrEmpty(_tqb.Filter))
                subsel.AppendFormat("WHERE {0} ", _tqb.Filter);

            StringBuilder sb = new StringBuilder();
            if (paging)
                sb.AppendFormat("SET ROWCOUNT {0} ; ", _query.MaxRecords);
            sb.AppendFormat("SELECT {0} ", select.Select);
            sb.AppendFormat("FROM {0} AS A {1} ", SQLQuery.WrapTableName(query.Name), select.Join);
            switch (rel.Type)
            {
                case rrTableRelationType.Inner:
                    sb.Append("INNER JOIN ");
                    break;
                case rrTableRelationType.Outer:
                    sb.Append("LEFT OUTER JOIN ");
                    break;
                case rrTableRelationType.Exists:
                    throw new NotImplementedException();
            }
            sb.AppendFormat("({0}) AS B ON A.[{2}] = B.[{1}] ", subsel.ToString(), rel.PrimaryKey, rel.ForeignKey);
            string flt = query.BaseFilter;
            if (!string.IsNullOrEmpty(select.Filter))
                if (!string.IsNullOrEmpty(flt))
                    flt = string.Format("({0}) AND ({1})", flt, select.Filter);
                else
                    flt = select.Filter;
            if (!string.IsNullOrEmpty(flt))
                sb.AppendFormat("WHERE {0} ", flt);
            // ForeignKey always leads the order so rows sharing a foreign key value come together;
            // the configured order only sorts within each group.
            string ord = string.IsNullOrEmpty(select.Order) ? SQLQuery.BuildOrder(query.SortOrder) : select.Order;
            if (string.IsNullOrEmpty(ord))
                sb.AppendFormat("ORDER BY A.[{0}] ", rel.ForeignKey);
            else
                sb.AppendFormat("ORDER BY A.[{0}], {1} ", rel.ForeignKey, ord);
            if (paging)
                sb.Append("; SET ROWCOUNT 0");

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// Like BuildSelect but without row cap, index hint or order fallback: ORDER BY appears
        /// only when select.Order is set, and SortOrder is not consulted.
        /// </summary>
        public void BuildQuery(rrSelectQuery select)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");

            _tqb.Build(select.Related);

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT " + select.Select + " ");            
            sb.AppendFormat("FROM {0} AS A {1} {2}", _table, select.Join, _tqb.Join);                       
            string flt = _tqb.Filter;
            if (!string.IsNullOrEmpty(select.Filter))
                if (!string.IsNullOrEmpty(flt))
                    flt = string.Format("{0} AND ({1})", flt, select.Filter);
                else
                    flt = select.Filter;
            if (!string.IsNullOrEmpty(flt))
                sb.AppendFormat("WHERE {0} ", flt);
            if (!string.IsNullOrEmpty(select.Order))
                sb.AppendFormat("ORDER BY {0} ", select.Order);

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// Returns zero-based page number page of MaxRecords rows: the inner query numbers the
        /// first max*(page+1) rows and keeps those whose (RowNum-1)/max equals page, then full rows
        /// are joined back by key. For max 20 and page 2, TOP 60 is numbered and RowNum 41 to 60
        /// give 40/20 through 59/20, all 2.
        /// </summary>
        public void BuildPage(rrSelectQuery select, int page)
        {
            if (select == null) throw new ArgumentNullException("select");
            if (string.IsNullOrEmpty(select.Select)) throw new ArgumentNullException("select.select");

            string key = _query.Key;
            int max = _query.MaxRecords;

            string ord = select.Order;
            if (string.IsNullOrEmpty(ord))
                ord = SQLQuery.BuildOrder(_query.SortOrder);
            // ROW_NUMBER requires an ORDER BY, so the key column is the fallback when no order
            // is given at all.
            if (string.IsNullOrEmpty(ord))
                ord = "A.[" + key + "]";

            _tqb.Build();

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT " + select.Select + " ");            
            // The outer part carries only select.Join while both filters sit inside the numbered
            // subquery, so ord must name columns reachable from both the subquery and the outer
            // join.
            sb.AppendFormat("FROM {0} AS A {1} ", _table, select.Join);            
            sb.Append(" INNER JOIN (");
            sb.AppendFormat("SELECT [{0}] FROM (", key);
            sb.AppendFormat("SELECT TOP {0} ", max * (page + 1));
            sb.AppendFormat("A.[{0}], ROW_NUMBER() OVER( ORDER BY {1} ) AS RowNum ", key, ord);
            sb.AppendFormat("FROM {0} AS A {1}", _table, _tqb.Join);
            string flt = _tqb.Filter;
            if (!string.IsNullOrEmpty(select.Filter))
                if (!string.IsNullOrEmpty(flt))
                    flt = string.Format("{0} AND ({1})", flt, select.Filter);
                else
                    flt = select.Filter;
            if (!string.IsNullOrEmpty(flt))
                sb.AppendFormat("WHERE {0} ", flt);
            // RowNum starts at 1, so it is reduced by one before the division; this puts row max
            // itself on page 0 instead of page 1.
            sb.AppendFormat(") AS B WHERE ((RowNum - 1) / {0}) = {1}", max, page);
            sb.AppendFormat(") AS C ON A.[{0}] = C.[{0}] ", key);
            // The join does not keep the subquery's order, so the page is sorted again with the
            // same expression.
            sb.AppendFormat("ORDER BY {0} ", ord);
            
            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// Counts rows under the table builder's join and filter plus the select's filter, without
        /// select.Join; select must be non-null, as its Filter is read directly.
        /// </summary>
        public void BuildCount(rrSelectQuery select)
        {
            _tqb.Build();

            StringBuilder sb = new StringBuilder("SELECT COUNT(*) ");            
            sb.AppendFormat("FROM {0} AS A {1}", _table, _tqb.Join);
            string flt = _tqb.Filter;
            if (!string.IsNullOrEmpty(select.Filter))
                if (!string.IsNullOrEmpty(flt))
                    flt = string.Format("{0} AND ({1})", flt, select.Filter);
                else
                    flt = select.Filter;        
            if (!string.IsNullOrEmpty(flt))
                sb.AppendFormat("WHERE {0} ", flt); 

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// count is the number of rows already fetched: fewer than MaxRecords means everything
        /// fitted, so 0 is returned without a query. Otherwise the total is rounded up; total 45 at
        /// 20 per page gives 2 remainder 5, so 3 pages.
        /// </summary>
        public int CountPages(rrSelectQuery select, int count)
        {
            int maxrec = _query.MaxRecords;
            if (!PagingEnabled || count < maxrec)            
                return 0; 

            // BuildCount replaces the command text and parameters, so an earlier build must be
            // executed before this call.
            BuildCount(select);
            int total = Convert.ToInt32(_scope.ExecuteScalar(_cmd));

            // PagingEnabled has already ensured maxrec is above zero.
            int pages = total / maxrec;
            if (total % maxrec != 0)
                pages++;
            return pages;
        }

        private void BuildFind(rrSelectQuery select, string code, string orderkey, bool orderdesk)
        {
            string order = orderdesk ? orderkey + " DESC" : orderkey;

            _tqb.Build();

            StringBuilder sb = new StringBuilder("DECLARE @Page Int ");
            if (orderdesk)
                sb.Append("SELECT @Page = RowNum ");
            else
                sb.Append("SELECT @Page = RowNum + 1 ");
            sb.Append("FROM (");            
            sb.AppendFormat("SELECT ROW_NUMBER() OVER ( ORDER BY A.{0} ) as RowNum ", order);
            sb.AppendFormat("FROM {0} AS A {1}", _table, _tqb.Join);
            if (orderdesk)
                sb.AppendFormat("WHERE (A.{0} >= {1}) ", orderkey, "@PG");
            else
                sb.AppendFormat("WHERE (A.{0} < {1}) ", orderkey, "@PG");
            if (!string.IsNullOrEmpty(_tqb.Filter))
                sb.AppendFormat("AND {0} ", _tqb.Filter);
            if (!string.IsNullOrEmpty(select.Filter))
                sb.AppendFormat("AND ({0}) ", select.Filter);
            // The trailing SELECT @Page returns the variable as the scalar FindPage reads.
            sb.Append(") AS B SELECT @Page ");           

            _cmd.CommandText = sb.ToString();

            _cmd.Parameters.Clear();
            // code is bound as a string and compared against the order column by SQL Server.
            _cmd.Parameters.Add(new SqlParameter("@PG", code));
            foreach (SqlParameter p in _tqb.Parameters)
                _cmd.Parameters.Add(p);
            if (select.Parameters != null)
                foreach (SqlParamValue v in select.Parameters)
                    _scope.Database.AddParameter(_cmd, v);
        }

        /// <summary>
        /// Returns the zero-based page holding code, or -1 when paging is off, the sort is not a
        /// single column, or no row qualifies in descending order. Only a one-column order can be turned into the range
        /// test BuildFind uses.
        /// </summary>
        public int FindPage(rrSelectQuery select, string code)
        {
            if (!PagingEnabled)
                return -1;

            string orderkey = null;
            bool orderdesk = false;
            // With no select order the table's SortOrder decides, and only a single-entry
            // SortOrder is usable.
            if (string.IsNullOrEmpty(select.Order))
            {
                if (_query.SortOrder == null || _query.SortOrder.Length != 1)
                    return -1;
                orderdesk = _query.SortOrder[0].Descending;
                orderkey = _query.SortOrder[0].Column;
            }
            else
            {
                string o = select.Order.Trim();
                // A comma means more than one sort column, which the range test cannot express.
                if (o.Contains(","))
                    return -1;
                // A trailing DESC or ASC is cut off and recorded, removing four or three
                // characters before trimming; for example "A.Code desc" becomes Code, descending.
                if (o.EndsWith("DESC", StringComparison.OrdinalIgnoreCase))
                {
                    orderdesk = true;
                    o = o.Remove(o.Length - 4).Trim();
                }
                else if (o.EndsWith("ASC", StringComparison.OrdinalIgnoreCase))
                {
                    o = o.Remove(o.Length - 3).Trim();
                }
                // BuildFind qualifies the column with A itself.
                if (o.StartsWith("A.", StringComparison.OrdinalIgnoreCase))
                    o = o.Substring(2);
                orderkey = o;
            }
            // An order that was only a direction keyword leaves an empty column and is refused.
            if (string.IsNullOrEmpty(orderkey)) 
                return -1;   

            // Runs on the shared command, so any statement built earlier is lost; BuildPaging
            // builds its page statement after this call.
            BuildFind(select, code, orderkey, orderdesk);

            object rec = _scope.ExecuteScalar(_cmd);

            // In ascending order no row before code means code is first, on page 0.
            if (Convert.IsDBNull(rec)) 
                return orderdesk ? -1 : 0;

            // rec is the 1-based position of code, so integer division of position - 1 gives the
            // zero-based page. For example, position 45 at 20 per page gives page 2.
            return (Convert.ToInt32(rec) - 1) / _query.MaxRecords;
        }

        /// <summary>
        /// Chooses the statement for a request and reports page data through the out values; false
        /// means no statement was built. An ID above zero builds the single row; otherwise param,
        /// when given, locates the page holding that value, else the negated ID carries the page
        /// number.
        /// </summary>
        public bool BuildPaging(rrSelectQuery select, int ID, string param, out int pages, out int cpage)
        {
            pages = 0; cpage = 0;
            if (ID <= 0)
            {
                if (!string.IsNullOrEmpty(param))
                {
                    cpage = FindPage(select, param);
                    // On this false return cpage is left at -1 and pages at 0.
                    if (cpage < 0)
                        return false;
                    pages = -1;
                }                
                else
                {                    
                    // ID -3 asks for page 3 and ID 0 for page 0; pages becomes 1 for page 0 and -1
                    // otherwise, as the page total is not computed here.
                    cpage = -ID;
                    pages = cpage == 0 ? 1 : -1;
                }

                // FindPage already returns -1 without paging, so this check matters for pages
                // taken from the ID: page 1 or higher needs ROW_NUMBER.
                if (cpage > 0 && !PagingEnabled)
                    return false;

                // Page 0 is served by BuildSelect and its SET ROWCOUNT cap rather than by
                // ROW_NUMBER.
                if (cpage > 0)
                    BuildPage(select, cpage);
                else
                    BuildSelect(select);
            }
            else
                BuildSingle(select, ID);
            return true;
        }

    }

}
