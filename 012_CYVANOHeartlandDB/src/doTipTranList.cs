/*
 * Lists and fetches entries of RRHeartland_AuthPrint, joining each one to its cashier and, for
 * order-type entries, to the order's customer. It also runs housekeeping statements on that table.
 * A product value above zero switches every query to the Employee table for the cashier join.
 * Select pages through the open entries with TableSelectBuilder, while Get loads a single entry by
 * ID through a command cached on the instance. The static methods delete hold entries whose hold
 * has gone away, mark entries of closed orders as closed, and report whether any hold entries
 * still await authorization or finalization.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRADETO.Welvodor.DB;
using System.Data.SqlClient;
using System.Data;
namespace CYVANO.Heartland.DB
{
    [Serializable]
    public class dorTipTranListBase : dorBase
    {
        /// <summary>
        /// Filled from the constant 0 that the list queries select as [Select], so it starts out
        /// unset on every row that is read.
        /// </summary>
        public bool SelectToDeAuth { get; set; }
        public int ID { get; set; }
        public int CashierID { get; set; }
        public int TranNo { get; set; }
        public short RMSTranType { get; set; }
        public short IsAuthorized { get; set; }
        public short IsFinalized { get; set; }
        public DateTime LastUpdated { get; set; }
        public string CashierNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AccountNumber { get; set; }
        public bool IsTipAdded { get; set; }
    }

    [Serializable]
    public class dorTipTranList : dorTipTranListBase
    {
    }

    [Serializable]
    public class doaTipTranList : doaBase<dorTipTranList>
    {
       	public doaTipTranList(dorTipTranList dor) : base(dor) { }
    }

    public class doTipTranList : doBase
    {
        public const string TABLE_NAME = "RRHeartland_AuthPrint";
        public const int TABLE_ID = 1011130041;

        /// <summary>
        /// C.Number becomes CashierNumber. The leading constant column gives every row a selection
        /// flag that starts at 0.
        /// </summary>
        private const string LIST_SELECT = " 0 As [Select], A.ID, A.RMSTranNo , A.CashierID  , C.Number , A.RMSTranType, A.IsAuthorized , A.IsFinalized ,  A.LastUpdated , A.TipAdded , CT.FirstName , CT.LastName , CT.AccountNumber ";
        /// <summary>
        /// The order join applies only to RMSTranType 1, so entries of any other type get null
        /// customer name and account values.
        /// </summary>
        private const string LIST_JOIN = " Left Join Cashier C On C.ID = A.CashierID " +
                 "  Left Join [Order] O On O.ID = A.RMSTranNo And A.RMSTranType =1 " +
                 "  Left Join Customer CT On CT.ID = O.CustomerID ";
        private const string LIST_RELATED = "C:ID;CT:ID";

        /// <summary>
        /// Same columns as LIST_SELECT except that TipAdded is left unqualified. It pairs with
        /// LIST_JOIN09, which joins the cashier from Employee.
        /// </summary>
        private const string LIST_SELECT09 = " 0 As [Select], A.ID, A.RMSTranNo , A.CashierID  , C.Number , A.RMSTranType, A.IsAuthorized , A.IsFinalized ,  A.LastUpdated ,TipAdded ,  CT.FirstName , CT.LastName , CT.AccountNumber  ";
        private const string LIST_JOIN09 = " Left Join Employee C On C.ID = A.CashierID " +
                 "  Left Join [Order] O On O.ID = A.RMSTranNo And A.RMSTranType =1 " +
                 "  Left Join Customer CT On CT.ID = O.CustomerID ";
        private const string LIST_RELATED09 = "C:ID;CT:ID";

        /// <summary>
        /// Returns one page of AuthPrint entries, newest ID first, leaving out closed entries and
        /// entries with RMSTranNo 0. It returns null when BuildPaging does not succeed, and
        /// otherwise returns the rows with the row count and page index that BuildPaging reported.
        /// </summary>
        public static dolRecord<dorTipTranListBase> Select(SqlDatabaseScope scope, rrTableQuery query , int ID, int product, string param)
        {
            List<dorTipTranListBase> list = new List<dorTipTranListBase>();
            dorTipTranListBase dor ;
            int rowCount, PageIndex;
           
            rrSelectQuery rrS;
            if (product > 0) { rrS = new rrSelectQuery(LIST_SELECT09, LIST_JOIN09, LIST_RELATED09); }
            else { rrS = new rrSelectQuery(LIST_SELECT, LIST_JOIN, LIST_RELATED); }
            rrS.Filter = "  A.IsClosed <> 1 And A.RMSTranNo <> 0 ";           
            rrS.Order = " A.ID Desc ";

            TableSelectBuilder sb = new TableSelectBuilder(scope, query, ID <= 0);
            if (!sb.BuildPaging(rrS, ID, param, out rowCount, out PageIndex)) { return null; }
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sb.Command), TABLE_NAME))
            {
                while (dr.Read())
                {
                    dor = new dorTipTranListBase();
                    ParseRecordBase(dr, dor);
                    list.Add(dor);
                }
            }
            // The count is recalculated with CountPages only when BuildPaging reported a positive
            // count. Otherwise the reported value is passed on unchanged.
            if (rowCount > 0) { rowCount = sb.CountPages(rrS, list.Count); }
            return new dolRecord<dorTipTranListBase>(list.ToArray(), rowCount, PageIndex);
        }

        #region Get

        /// <summary>
        /// Built on the first call to Get and then reused. The product value passed on that first
        /// call therefore fixes the join for every later call on this instance.
        /// </summary>
        SqlCommand sqlCmdGet;

        public dorTipTranList Get(SqlDatabaseScope scope, int ID, int product)
        {
            if (sqlCmdGet == null)
            {
                // The SELECT fragments already begin and end with spaces, which keeps the
                // concatenated text valid around "Select", "From" and "Where".
                if (product > 0) { sqlCmdGet = scope.Database.GetSqlStringCommand(" Select" + LIST_SELECT09 + "From RRHeartland_AuthPrint A" + LIST_JOIN09 + "Where A.ID =@ID "); }
                else { sqlCmdGet = scope.Database.GetSqlStringCommand(" Select" + LIST_SELECT + "From RRHeartland_AuthPrint A" + LIST_JOIN + "Where A.ID =@ID "); }
                sqlCmdGet.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int) });
            }

            SmartCommand cmd = new SmartCommand(sqlCmdGet);
            cmd.SetParamValue("@ID", ID);

            dorTipTranList dor = null;
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
            {
                if (dr.Read())
                {
                    dor = new dorTipTranList();
                    dor.ID = dr.GetInt32("ID");
                    ParseRecordBase(dr, dor);
                }
            }
            // Null when no entry has this ID.
            return dor;
        }

        #endregion

        /// <summary>
        /// Maps the list columns onto the record. RMSTranNo becomes TranNo, Number becomes
        /// CashierNumber, the constant [Select] column becomes SelectToDeAuth, and TipAdded becomes
        /// IsTipAdded.
        /// </summary>
        static void ParseRecordBase(SmartDataReader dr, dorTipTranListBase dor)
        {
            dor.ID = dr.GetInt32("ID");
            dor.CashierID = dr.GetInt32("CashierID");
            dor.TranNo = dr.GetInt32("RMSTranNo");
            dor.RMSTranType = dr.GetInt16("RMSTranType");
            dor.IsAuthorized = dr.GetInt16("IsAuthorized");
            dor.IsFinalized = dr.GetInt16("IsFinalized");
            dor.LastUpdated = dr.GetDateTime("LastUpdated");
            dor.CashierNumber = dr.GetString("Number");
            dor.FirstName = dr.GetString("FirstName");
            dor.LastName = dr.GetString("LastName");
            dor.AccountNumber = dr.GetString("AccountNumber");
            dor.SelectToDeAuth = dr.GetBoolean("Select");
            dor.IsTipAdded = dr.GetBoolean("TipAdded");
        }

        /// <summary>
        /// Removes hold-type entries (RMSTranType 3) whose RMSTranNo no longer has a row in
        /// TransactionHold, but keeps finalized ones. For example, if hold 88 is gone, its entry is
        /// deleted when IsFinalized is 0 and kept when IsFinalized is 1.
        /// </summary>
        public static void DeleteCanceledHoldTransaction(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Delete From RRHeartland_AuthPrint " +
                                                                "Where RMSTranNo In " + 
                                                                " ( " +
                                                                "Select A.RMSTranNo From " + 
                                                                " RRHeartland_AuthPrint A " +
                                                                " Left Join TransactionHold H On A.RMSTranNo = H.ID " + 
                                                                " Where A.RMSTranType =3 And H.ID Is Null " +  
                                                                " ) And RMSTranType =3 And IsFinalized <> 1 ");
            scope.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Sets IsClosed on order-type entries whose order is closed, which removes them from
        /// Select's filter. The WHERE clause does not test IsClosed, so entries that are already
        /// closed get LastUpdated refreshed on each call.
        /// </summary>
        public static void UpdateClosedOrder(SqlDatabaseScope scope)
        {
            SqlCommand cmd = scope.Database.GetSqlStringCommand
                                    (" Update RRHeartland_AuthPrint Set IsClosed = 1 , LastUpdated = GetDate() Where ID In " +
                                       " ( Select A.ID from RRHeartland_AuthPrint A  " +
                                       "Inner Join [Order] O On A.RMSTranNo = O.ID And A.RMSTranType =1" +
                                       "  Where O.Closed =1 )  "
                                     ); 
            scope.ExecuteNonQuery(cmd);

        }

        /// <summary>
        /// True as soon as one hold entry is found that is neither authorized nor finalized. Only
        /// the first row is read.
        /// </summary>
        public static bool IsPreviousHoldTransactionToAuthorize(SqlDatabaseScope scope)
        {
            bool b = false;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * from RRHeartland_AuthPrint Where RMSTranType = 3 And IsAuthorized =0 And IsFinalized =0 ");
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (dr.Read())
                {
                    b = true;
                }
            }
            return b;
        }

        /// <summary>
        /// True when at least one hold entry is authorized but not yet finalized, which is the step
        /// that follows the check above.
        /// </summary>
        public static bool IsPreviousHoldTransactionToFinalize(SqlDatabaseScope scope)
        {
            bool b = false;
            SqlCommand cmd = scope.Database.GetSqlStringCommand(" Select * from RRHeartland_AuthPrint Where RMSTranType = 3 And IsAuthorized =1 And IsFinalized =0 ");
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
            {
                if (dr.Read())
                {
                    b = true;
                }
            }
            return b;
        }
    }
}
