/*
 * Reads tip records from an account history table, joining each row to the sale, order or held
 * transaction it came from to fill in cashier, customer, register and store details. The column
 * lists and joins are SQL text constants that branch on A.RMSTranType. Select switches to a
 * second, reduced pair of constants when product is 1. Get and Select pass these constants to
 * rrSelectQuery and TableSelectBuilder with a fixed filter on transaction type and nonzero tip.
 * Find writes its own SQL from the query's system filters and caps rows with SET ROWCOUNT, and
 * GetIndexes returns only IDs. Every record is filled by doTipCollection.ParseRecordBase,
 * whichever column list produced it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;


namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// Holds only constants and static methods, so each call builds and runs its own command with
    /// no shared state.
    /// </summary>
    public class doTipCollectionList
    {
        /// <summary>
        /// Alias A is the table being queried. Each CASE branches on A.RMSTranType with the cases
        /// 0, 1 and 3 and no ELSE, so a row with any other value gets NULL in those columns.
        /// Cashier falls back to a lookup by A.TipCashierID when no Cas row joined. Type 1 rows
        /// read their register straight from A.RegisterID rather than through a batch.
        /// </summary>
        public const string BASE_SELECT =  " A.ID , A.TransactionNumber , A.TransactionType,  A.CardNumber ,A.TipAmount , "+
                                           " isnull(Cas.Name,(select Name from Cashier where ID= A.TipCashierID))  As Cashier , "+
                                           " Case A.RMSTranType When 0 Then IsNull (C.FirstName ,'') + ' '+ IsNull (C.LastName ,'') "+
                                           " When 1  Then IsNull (C1.FirstName ,'') + ' '+ IsNull (C1.LastName ,'') "+
                                           " When 3 Then '' End As Customer , "+
                                           " Case A.RMSTranType When 0 Then R.Number "+
                                           " When 1 Then (select Number from Register where ID = A.RegisterID) "+
                                           " When 3 Then RH.Number End As RegisterNumber , "+
                                           " Case A.RMSTranType When 0 Then R.Description "+
                                           " When 1 Then (select Description from Register where ID = A.RegisterID) "+ 
                                           " When 3 Then RH.Description End As RegisterName,  " +
                                           " Case A.RMSTranType When 0 Then "+ 
                                           " Cnf.StoreName When 1 Then CnfO.StoreName When 3 Then "+ 
                                           " CnfH.StoreName End As StoreName, "+
                                           " Case A.RMSTranType When 0 Then "+ 
                                           " Cnf.StoreAddress1 When 1 Then CnfO.StoreAddress1 When 3 Then "+
                                           " CnfH.StoreAddress1 End As StoreAddress1, "+
                                           " Case A.RMSTranType When 0 Then "+
                                           " Cnf.StoreAddress2 When 1 Then CnfO.StoreAddress2 When 3 Then "+
                                           " CnfH.StoreAddress2 End As StoreAddress2, "+
                                           " Case A.RMSTranType When 0 Then "+
                                           " Cnf.StoreCity When 1 Then CnfO.StoreCity When 3 Then "+
                                           " CnfH.StoreCity End As StoreCity, "+
                                           " Case A.RMSTranType When 0 Then "+
                                           " Cnf.StoreZip When 1 Then CnfO.StoreZip When 3 Then "+
                                           " CnfH.StoreZip End "+
                                           " As StoreZip, "+
                                           " Case A.RMSTranType When 0 Then "+
                                           " Cnf.StorePhone When 1 Then CnfO.StorePhone When 3 Then "+
                                           " CnfH.StorePhone End As StorePhone,  " +
                                           " A.LastUpdated As TransactionDate ";

           /// <summary>
           /// Each LEFT JOIN carries an A.RMSTranType condition, so only the joins for a row's own
           /// type can match. The other joins yield NULL columns, which the CASE branches in
           /// BASE_SELECT never read for that type. Type 0 rows find their transaction by
           /// TransactionNumber and their batch by BatchNumber. CnfO and CnfH join on 0 = 0, which
           /// pairs a type 1 or type 3 row with every Configuration row.
           /// </summary>
           private const string LIST_JOIN = " Left Join [Transaction] T On T.TransactionNumber = A.TransactionNumber "+
                                            " And  A.RMSTranType = 0  Left Join [Order] O on O.ID = A.TransactionNumber  "+
                                            " And A.RMSTranType = 1  Left Join [TransactionHold] H "+ 
                                            " on H.ID = A.TransactionNumber  And A.RMSTranType = 3  Left Join "+ 
                                            " Batch B On B.BatchNumber = T.BatchNumber And A.RMSTranType = 0 "+ 
                                            " Left Join Register R On R.ID = B.RegisterID And A.RMSTranType = 0 "+ 
                                            " Left Join Batch BH On BH.BatchNumber = H.BatchNumber  "+
                                            " And A.RMSTranType = 3  Left Join Register RH On RH.ID = BH.RegisterID "+
                                            " And A.RMSTranType = 3 "+ 
                                            " Left Join Configuration Cnf On Cnf.StoreID = T.StoreID And "+ 
                                            " A.RMSTranType = 0 "+ 
                                            " Left Join Cashier Cas On Cas.ID =T.CashierID And A.RMSTranType = 0 "+ 
                                            " Left Join Configuration CnfH On 0 = 0 And A.RMSTranType = 3 "+
                                            " Left Join Customer C On C.ID = T.CustomerID And A.RMSTranType = 0 "+ 
                                            " Left Join Customer C1 On C1.ID = O.CustomerID And A.RMSTranType = 1 "+ 
                                            " Left Join Configuration CnfO On 0=0 And A.RMSTranType =1   ";

        /// <summary>
        /// Reduced column list used by Select when product is 1. Cashier is always empty, and type
        /// 1 rows get empty register and store fields, so no Cas or CnfO alias is needed from
        /// LIST_JOIN1.
        /// </summary>
        private const string BASE_SELECT1 =  " A.ID , A.TransactionNumber , A.TransactionType,   A.CardNumber ,A.TipAmount , "+
                                             " '' As Cashier , " +
                                             " Case A.RMSTranType When 0 Then  IsNull (C.FirstName ,'') + ' '+ IsNull (C.LastName ,'') "+
                                             " When 1  Then  IsNull (C1.FirstName ,'') + ' '+ IsNull (C1.LastName ,'') "+
                                             " When 3 Then '' End As Customer ,  " +

                                             " Case A.RMSTranType When 0 Then R.Number "+
                                             " When 1 Then '' When 3 Then RH.Number End As RegisterNumber ,  " +  

                                             " Case A.RMSTranType When 0 Then R.Description When 1 Then '' When 3 "+
                                             " Then RH.Description End As RegisterName,  "+

                                             " Case A.RMSTranType When 0 Then  "+
                                             " Cnf.StoreName When 1 Then '' When 3 Then  "+ 
                                             " CnfH.StoreName End As StoreName, "+
                                             " Case A.RMSTranType When 0 Then   "+
                                             " Cnf.StoreAddress1 When 1 Then '' When 3 Then  "+ 
                                             " CnfH.StoreAddress1 End As StoreAddress1, "+
                                             " Case A.RMSTranType  When 0 Then  "+
                                             " Cnf.StoreAddress2 When 1 Then '' When 3 Then  "+ 
                                             " CnfH.StoreAddress2 End As StoreAddress2, "+
                                             " Case A.RMSTranType  When 0 Then  "+
                                             " Cnf.StoreCity When 1 Then '' When 3 Then  "+ 
                                             " CnfH.StoreCity End As StoreCity, "+
                                             " Case A.RMSTranType When 0 Then   "+
                                             " Cnf.StoreZip When 1 Then '' When 3 Then  "+
                                             " CnfH.StoreZip End  As StoreZip, "+
                                             " Case A.RMSTranType When 0 Then   "+
                                             " Cnf.StorePhone When 1 Then '' When 3 Then  "+ 
                                             " CnfH.StorePhone End As StorePhone,  " +
                                             " A.LastUpdated As TransactionDate   ";

                                            

        /// <summary>
        /// Join set paired with BASE_SELECT1. Type 0 rows match their transaction on T.ID and their
        /// batches on Batch.ID rather than by number. Cnf joins on 0 = 0 instead of on the
        /// transaction's store.
        /// </summary>
        private const string LIST_JOIN1 =   "  Left Join [Transaction] T On T.ID = A.TransactionNumber " + 
                                             " And  A.RMSTranType = 0 " +   
                                             " Left Join [Order] O on O.ID = A.TransactionNumber  " + 
                                             " And A.RMSTranType = 1 " +  
                                             " Left Join [TransactionHold] H  on H.ID = A.TransactionNumber "+ 
                                             " And A.RMSTranType = 3  Left Join Batch B On B.ID  = T.BatchID " +
                                             " And A.RMSTranType = 0 " +  
                                             " Left Join Register R On R.ID = B.RegisterID And A.RMSTranType = 0 " +
                                             " Left Join Batch BH On " +  
                                             " BH.ID = H.BatchID  And A.RMSTranType = 3 " +  
                                             " Left Join Register RH On RH.ID = BH.RegisterID And A.RMSTranType = 3 " +  
                                              " Left Join Configuration Cnf On 0=0 " +  
                                             " And A.RMSTranType = 0 " +   
                                             " And A.RMSTranType = 0 " +  
                                             " Left Join Configuration CnfH On 0=0 And A.RMSTranType = 3 " +   
                                             " Left Join Customer C On C.ID = T.CustomerID And A.RMSTranType = 0 " +  
                                             " Left Join Customer C1 On C1.ID = O.CustomerID And A.RMSTranType = 1 ";
 
        /// <summary>
        /// Pairs each joined alias with the column it is joined to A on, in alias:column form; here
        /// T is matched on TransactionNumber as in LIST_JOIN.
        /// </summary>
        private const string LIST_RELATED = "T:TransactionNumber;O:ID;H:ID";
        /// <summary>
        /// Same pairing for LIST_JOIN1, where T is matched on ID.
        /// </summary>
        private const string LIST_RELATED1 = "T:ID;O:ID;H:ID";
        
        
      
        /// <summary>
        /// Returns a new generic record set collection for the query.
        /// </summary>
        /// <param name="query">Query object for table columns, from, where, and sorting information.</param>
        /// <param name="ID">The row id in the table.</param>
        /// <returns>dolRecord of dorTipCollectionList</returns>
        public static dolRecord<dorTipCollectionList> Get(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, int product, String param)
        {
            // Builds one page of tip records from the full constant set, runs it and parses each
            // row.
            List<dorTipCollectionList> list = new List<dorTipCollectionList>();
            int totalRecordsAvailable, totalPagesAvailable;
            dorTipCollectionList dor;

            var selectQuery = new rrSelectQuery(BASE_SELECT, LIST_JOIN, LIST_RELATED);
            // Only rows with transaction type 9, 35, 7 or 34 and a tip other than zero are listed;
            // Select applies the same condition.
            selectQuery.Filter = " (A.TransactionType = 9 Or A.TransactionType = 35 Or A.TransactionType = 7 Or A.TransactionType =34 ) And A.TipAmount <> 0 ";
            // The third argument is true when ID is zero or negative, that is when no particular
            // row was passed.
            var tsb = new TableSelectBuilder(scope, query, ID <= 0);
            // BuildPaging fills both totals and the command. When it fails, Get returns null
            // rather than an empty record set, so callers must check for null.
            if (!tsb.BuildPaging(selectQuery, ID, param, out totalRecordsAvailable, out totalPagesAvailable))
                return null;


            // The reader is tagged with the account history table name and disposed, closing the
            // result set, once the loop ends.
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(tsb.Command), "RRHeartland_AccountHistory"))
            {
                while (dr.Read())
                {
                    dor = new dorTipCollectionList();
                    // Row parsing is handed to doTipCollection.ParseRecordBase, the same routine
                    // that Find and Select use.
                    doTipCollection.ParseRecordBase(dr, dor);
                    list.Add(dor);
                }
            }

            // When the first total is above zero, it is replaced by what CountPages returns for
            // this query and the number of rows read; a zero total is kept as is.
            if (totalRecordsAvailable > 0)
                totalRecordsAvailable = tsb.CountPages(selectQuery, list.Count);

            // Wraps the rows together with both totals for the caller's pager.
            return new dolRecord<dorTipCollectionList>(list.ToArray(), totalRecordsAvailable, totalPagesAvailable);
        }


        /// <summary>
        /// Runs a search on the table named by query.Name with the full columns and joins but
        /// without the tip filter, so any transaction type and zero tips can come back.
        /// </summary>
        public static dolRecord<dorTipCollectionList> Find(SqlDatabaseScope scope, rrTableQuery query)
        {
            if (query == null)
                throw new ArgumentNullException("query");

            List<dorTipCollectionList> list = new List<dorTipCollectionList>();
            dorTipCollectionList dor;
            // The command is created first so that parameters can be added to it while the WHERE
            // text is still growing.
            SqlCommand cmd = scope.Database.GetSqlStringCommand();
            StringBuilder where = new StringBuilder();
            if (query.SystFilters != null)
            {
                string param, value;
                string clause;
                // A system filter on one of three known fields adds one parenthesised LIKE clause
                // and one parameter named after the field. Filters on any other field are skipped
                // with no error.
                foreach (rrFilterConditionSql f in query.SystFilters)
                {
                    param = "@" + f.Field;
                    // The pattern is computed for every filter, but it is only added when a clause
                    // results.
                    value = GetSqlFindParameter(f);
                    clause = null;
                    switch (f.Field)
                    {
                        case "TransactionNumber":
                            // Passing the same column twice gives "A.TransactionNumber LIKE
                            // @TransactionNumber OR A.TransactionNumber LIKE @TransactionNumber".
                            clause = GetSqlFindClause(f, param, "A.TransactionNumber", "A.TransactionNumber");
                            break;

                        case "RegisterNumber":
                            // R is joined only for type 0 rows, so type 1 and type 3 rows have a
                            // NULL R.Number and never match this filter.
                            clause = GetSqlFindClause(f, param, "R.Number");
                            break;

                        case "TransactionDate":
                            // A.LastUpdated is tested with LIKE, so the date is matched against
                            // the pattern as text.
                            clause = GetSqlFindClause(f, param, "A.LastUpdated");
                            break;

                        default: break;
                    }
                    if (!string.IsNullOrEmpty(clause))
                    {
                        // The first clause opens with WHERE and later ones are joined with AND, so
                        // two filters give "WHERE (a) AND (b)".
                        if (where.Length > 0)
                            where.AppendFormat(" AND ({0})", clause);
                        else
                            where.AppendFormat("WHERE ({0})", clause);
                        // The parameter is added only together with its clause, so the command
                        // carries no parameter that its text does not use.
                        scope.Database.AddParameter(cmd, param, value);
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            // SET ROWCOUNT caps the rows the SELECT returns, and the trailing SET ROWCOUNT 0 lifts
            // the cap so later statements on the connection are not limited. For MaxRecords 50 the
            // text is "SET ROWCOUNT 50 ; SELECT ... ; SET ROWCOUNT 0". For 0 or less, neither
            // statement is sent.
            if (query.MaxRecords > 0)
                sb.AppendFormat("SET ROWCOUNT {0} ; ", query.MaxRecords);
            sb.AppendFormat("SELECT {0} ", BASE_SELECT);
            // When no clause was built, the WHERE text is empty and every row of the table is
            // read.
            sb.AppendFormat("FROM {0} AS A {1} {2}", SQLQuery.WrapTableName(query.Name), LIST_JOIN, where);
            if (query.MaxRecords > 0)
                sb.Append("; SET ROWCOUNT 0");
            cmd.CommandText = sb.ToString();

            // Same read loop as Get, but the reader is tagged with a different table name.
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), "RRHeartland_OfflineTransaction"))
            {
                while (dr.Read())
                {
                    dor = new dorTipCollectionList();
                    doTipCollection.ParseRecordBase(dr, dor);
                    list.Add(dor);
                }
            }

            // No totals are passed, as this search is not paged.
            return new dolRecord<dorTipCollectionList>(list.ToArray());
        }
        /// <summary>
        /// Turns a filter value into a LIKE pattern. Contains gives %v%, EndsWith gives %v, and
        /// every other operator gives v%, a prefix match; a Contains filter on 123 gives %123%. The
        /// value is inserted as is, so a % or _ inside it also acts as a wildcard.
        /// </summary>
        private static string GetSqlFindParameter(rrFilterConditionSql filter)
        {
            switch (filter.Operator)
            {
                case rrFilterComparisionOperator.Contains:
                    return string.Format("%{0}%", filter.Value);
                case rrFilterComparisionOperator.EndsWith:
                    return string.Format("%{0}", filter.Value);
                default:
                    return string.Format("{0}%", filter.Value);
            }
        }

        private static string GetSqlFindClause(rrFilterConditionSql filter, string param, params string[] fields)
        {
            if ((fields == null) || (fields.Length < 1))
                return null;

            StringBuilder where = new StringBuilder();
            for (int i = 0; i < fields.Length; i++)
            {
                if (i > 0)
                    where.Append(" OR ");
                where.AppendFormat("{0} LIKE {1}", fields[i], param);
            }
            return where.ToString();
        }

        /// <summary>
        /// Returns a list of record indexes. The filter is the string inside the WHERE clause exclusing the statement (WHERE clause). 
        /// The filter is passed to the base rrSelectQuery(string, string, string, string, string) as the cause for the query. Parameters
        /// can be passed in to the query.
        /// </summary>
        /// <param name="scope">SQLDatabaseScope object</param>
        /// <param name="query">Query object for setting up the query. This query is for field constraints, ordering, and joins.</param>
        /// <param name="filter">Filter (Where Clause), without the statement.</param>
        /// <param name="parameters">Parameters to pass into the query.</param>
        /// <returns>Array of ID's. Database column "ID" needs to exists in the table for this to work, otherwise, error.</returns>
        public static List<int> GetIndexes(SqlDatabaseScope scope, rrTableQuery query, String filter, params SqlParamValue[] parameters)
        {
            // Selects only A.ID, using the caller's filter and parameters with no join text and
            // without the tip filter. IDs are collected in reader order. Column 0 is read with
            // GetInt32, so ID has to be an int column.
            List<int> list = new List<int>();

            var rrq = new rrSelectQuery("A.ID");
            rrq.Filter = filter;
            rrq.Parameters = parameters;

            // Uses BuildSelect rather than BuildPaging, so no totals are computed; the third
            // argument is true, as in Select.
            var tsb = new TableSelectBuilder(scope, query, true);
            tsb.BuildSelect(rrq);

            using (SqlDataReader dr = scope.ExecuteReader(tsb.Command))
            {
                while (dr.Read())
                {
                    list.Add(dr.GetInt32(0));
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the tip records of the query. The product selects which set of columns and joins is used.
        /// </summary>
        /// <param name="scope">SQLDatabaseScope object</param>
        /// <param name="query">Query object for setting up the query. This query is for field constraints, ordering, and joins.</param>
        /// <param name="filter">Not used.</param>
        /// <param name="product">1 selects the alternate columns and joins.</param>
        /// <param name="parameters">Parameters to pass into the query.</param>
        /// <returns>List of tip records.</returns>
        public static List<dorTipCollectionList> Select(ISqlDatabaseScope scope, rrTableQuery query, string filter, int product, params SqlParamValue[] parameters)
        {
            // Builds the query from one of the two constant sets, runs it and parses every row.
            // Unlike Get, it returns a plain list with no totals and never returns null.
            List<dorTipCollectionList> list = new List<dorTipCollectionList>();
            dorTipCollectionList dor;
            rrSelectQuery rrq;
            // A product value of 1 picks the reduced columns and the ID-based joins. Any other
            // value, 0 included, uses the full set with cashier and order store details.
            if (product == 1)
            {
                rrq = new rrSelectQuery(BASE_SELECT1, LIST_JOIN1, LIST_RELATED1);
                // The filter text is the same in both branches and matches the one in Get.
                rrq.Filter = " (A.TransactionType = 9 Or A.TransactionType = 35 Or A.TransactionType = 7 Or A.TransactionType =34) And A.TipAmount <> 0 ";
            }
            else
            {
                rrq = new rrSelectQuery(BASE_SELECT, LIST_JOIN, LIST_RELATED);
                rrq.Filter = " (A.TransactionType = 9 Or A.TransactionType = 35 Or A.TransactionType = 7 Or A.TransactionType =34) And A.TipAmount <> 0 ";
            }
            rrq.Parameters = parameters;

            var tsb = new TableSelectBuilder(scope, query, true);
            tsb.BuildSelect(rrq);

            // The reader here is given no table name, unlike the one in Get.
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(tsb.Command)))
            {
                while (dr.Read())
                {
                    dor = new dorTipCollectionList();
                    doTipCollection.ParseRecordBase(dr, dor);
                    list.Add(dor);
                }
            }
            return list;
        }




    }

}
