using System;
using DRADETO.Welvodor.DB;
using System.Collections;
using System.Collections.Generic;
namespace CYVANO.Heartland.DB {
	#region Base <<table>> Class
	/// <summary>
	/// Represents base data object class for the table <b>[CustomerToken]</b>.
	/// </summary>
	[Serializable]
	public class dorTokenListBase: dorBase {
		#region Private variables for table fields
		/// <summary> Stores value for field <b>ID</b> which maps to database table field [CustomerToken].[ID].
		/// </summary>
		private int m_ID;
		/// <summary> Stores value for field <b>IsDefault</b> which maps to database table field [CustomerToken].[IsDefault].
		/// </summary>
		private bool m_IsDefault;
		/// <summary> Stores value for field <b>CashierID</b> which maps to database table field [CustomerToken].[CashierID].
		/// </summary>
		private int m_CashierID;
		/// <summary> Stores value for field <b>StoreID</b> which maps to database table field [CustomerToken].[StoreID].
		/// </summary>
		private int m_StoreID;
		/// <summary> Stores value for field <b>CustomerID</b> which maps to database table field [CustomerToken].[CustomerID].
		/// </summary>
		private int m_CustomerID;
		/// <summary> Stores value for field <b>FirstName</b> which maps to database table field [CustomerToken].[FirstName].
		/// </summary>
		private string m_FirstName;
		/// <summary> Stores value for field <b>LastName</b> which maps to database table field [CustomerToken].[LastName].
		/// </summary>
		private string m_LastName;
		/// <summary> Stores value for field <b>AccountNumber</b> which maps to database table field [CustomerToken].[AccountNumber].
		/// </summary>
		private string m_AccountNumber;
		/// <summary> Stores value for field <b>CardType</b> which maps to database table field [CustomerToken].[CardType].
		/// </summary>
		private string m_CardType;
		/// <summary> Stores value for field <b>CardNumber</b> which maps to database table field [CustomerToken].[CardNumber].
		/// </summary>
		private string m_CardNumber;
		/// <summary> Stores value for field <b>TokenNumber</b> which maps to database table field [CustomerToken].[TokenNumber].
		/// </summary>
		private string m_TokenNumber;
		/// <summary> Stores value for field <b>TokenType</b> which maps to database table field [CustomerToken].[TokenType].
		/// </summary>
		private CYVANO.Heartland.Common.enTokenType m_TokenType;
		/// <summary> Stores value for field <b>ExpDate</b> which maps to database table field [CustomerToken].[ExpDate].
		/// </summary>
		private DateTime m_ExpDate;
		/// <summary> Stores value for field <b>LastUpdated</b> which maps to database table field [CustomerToken].[LastUpdated].
		/// </summary>
		private DateTime m_LastUpdated;
		#endregion // Private variables for table fields
		#region Public properties mapping to table fields

		/// <summary> Gets or sets value for field <b>ID</b> which maps to database table field [CustomerToken].[ID].
		/// </summary>
		public Int32 ID { get { return m_ID; } set { m_ID= value; } }
		/// <summary> Gets or sets value for field <b>IsDefault</b> which maps to database table field [CustomerToken].[IsDefault].
		/// </summary>
		public Boolean IsDefault { get { return m_IsDefault; } set { m_IsDefault= value; } }
		/// <summary> Gets or sets value for field <b>CashierID</b> which maps to database table field [CustomerToken].[CashierID].
		/// </summary>
		public Int32 CashierID { get { return m_CashierID; } set { m_CashierID= value; } }
		/// <summary> Gets or sets value for field <b>StoreID</b> which maps to database table field [CustomerToken].[StoreID].
		/// </summary>
		public Int32 StoreID { get { return m_StoreID; } set { m_StoreID= value; } }
		/// <summary> Gets or sets value for field <b>CustomerID</b> which maps to database table field [CustomerToken].[CustomerID].
		/// </summary>
		public Int32 CustomerID { get { return m_CustomerID; } set { m_CustomerID= value; } }
		/// <summary> Gets or sets value for field <b>CardType</b> which maps to database table field [CustomerToken].[CardType].
		/// </summary>
		public String CardType { get { return m_CardType; } set { m_CardType= value; } }
		/// <summary> Gets or sets value for field <b>CardNumber</b> which maps to database table field [CustomerToken].[CardNumber].
		/// </summary>
		public String CardNumber { get { return m_CardNumber; } set { m_CardNumber= value; } }
		/// <summary> Gets or sets value for field <b>TokenNumber</b> which maps to database table field [CustomerToken].[TokenNumber].
		/// </summary>
		public String TokenNumber { get { return m_TokenNumber; } set { m_TokenNumber= value; } }
		/// <summary> Gets or sets value for field <b>TokenType</b> which maps to database table field [CustomerToken].[TokenType].
		/// </summary>
        public CYVANO.Heartland.Common.enTokenType TokenType { get { return m_TokenType; } set { m_TokenType= value; } }
		/// <summary> Gets or sets value for field <b>ExpDate</b> which maps to database table field [CustomerToken].[ExpDate].
		/// </summary>
		public DateTime ExpDate { get { return m_ExpDate; } set { m_ExpDate= value; } }
		/// <summary> Gets or sets value for field <b>LastUpdated</b> which maps to database table field [CustomerToken].[LastUpdated].
		/// </summary>
		public DateTime LastUpdated { get { return m_LastUpdated; } set { m_LastUpdated= value; } }
		/// <summary> Gets or sets value for field <b>FirstName</b> which maps to database table field [CustomerToken].[FirstName].
		/// </summary>
		public String FirstName { get { return m_FirstName; } set { m_FirstName= value; } }
		/// <summary> Gets or sets value for field <b>LastName</b> which maps to database table field [CustomerToken].[LastName].
		/// </summary>
		public String LastName { get { return m_LastName; } set { m_LastName= value; } }
		/// <summary> Gets or sets value for field <b>AccountNumber</b> which maps to database table field [CustomerToken].[AccountNumber].
		/// </summary>
		public String AccountNumber { get { return m_AccountNumber; } set { m_AccountNumber= value; } }
		#endregion // Public properties mapping to table fields
	}
	#endregion // Base Data Object <<table>> Class

	/// <summary>
	/// Concrete row type for a single token; it adds no fields to the base class.
	/// </summary>
	[Serializable]
	public class dorTokenList: dorTokenListBase {
	}

    /// <summary>
    /// Wraps a token row for the shared base handler; it holds no behaviour of its own here.
    /// </summary>
    [Serializable]
    public class doaTokenList : doaBase<dorTokenList> {
        #region constructors 
            public doaTokenList(dorTokenList dor) : base(dor) {}
        #endregion
    }


	/// <summary>
	/// Data access for the customer token table. It lists, reads, inserts, updates, retags and
	/// deletes tokens; every statement runs through the caller's scope.
	/// </summary>
	public class doTokenList : doBase {


        public const string TABLE_NAME = "RRHeartland_CustomerToken";

		public const int TABLE_ID = 1011130021;

        /// <summary>
        /// FirstName, LastName and AccountNumber come from the joined Customer row (alias C), not
        /// from the token table, so any query read by ParseRecordBase must supply these columns.
        /// </summary>
        private const string LIST_SELECT = " A.ID, A.IsDefault , A.CashierID , A.StoreID, A.CustomerID ,  C.FirstName ,C.LastName ,"
                                         + " C.AccountNumber,  A.CardType ,A.CardNumber ,A.TokenNumber , A.ExpDate, A.TokenType,"
                                         + " A.LastUpdated ";

        /// <summary>
        /// An inner join, so a token whose CustomerID has no Customer row is left out of the list.
        /// </summary>
        private const string LIST_JOIN = " Inner Join Customer C On C.ID = A.CustomerID ";

        /// <summary>
        /// Relation hint for the select builder, pairing alias C with its ID column.
        /// </summary>
        private const string LIST_RELATED = "C:ID";

        #region sqlcommands
        /// <summary>
        /// Cached on the instance by Get and reused on later calls, so one instance keeps its
        /// command across reads.
        /// </summary>
        System.Data.SqlClient.SqlCommand sqlCmdGet;

        #endregion



        #region SQL Select for List()

        /// <summary>
        /// Returns one page of tokens with customer names, default token first. Returns null when
        /// BuildPaging reports no page can be built.
        /// </summary>
        public static dolRecord<dorTokenListBase> Select(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, String param) {
            List<dorTokenListBase> list = new List<dorTokenListBase>();
            int totalRecordsAvailable, totalPagesAvailable;
            dorTokenListBase dor;

            var selectQuery = new rrSelectQuery(LIST_SELECT, LIST_JOIN, LIST_RELATED);
            selectQuery.Order = " A.IsDefault Desc ";
            // The last argument is true when ID is zero or negative, so the builder then treats
            // the call as a plain list rather than positioning on one row.
            var tsb = new TableSelectBuilder(scope, query, ID <= 0);
            if (!tsb.BuildPaging(selectQuery, ID, param, out totalRecordsAvailable, out totalPagesAvailable))
                return null;
            

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(tsb.Command), TABLE_NAME)) {
                while (dr.Read())
                {
                    dor = new dorTokenListBase();
                    // ParseRecordBase reads every column, the joined customer columns included.
                    ParseRecordBase(dr, dor);
                    list.Add(dor);
                }
            }

            // The count is recomputed only when the builder found rows; a zero count is passed
            // through unchanged.
            if (totalRecordsAvailable > 0)
                totalRecordsAvailable = tsb.CountPages(selectQuery, list.Count);

            return new dolRecord<dorTokenListBase>(list.ToArray(), totalRecordsAvailable, totalPagesAvailable);
		}
		#endregion
 

		#region SQL Select for Select()
		/// <summary>
		/// Reads one token by ID, or returns null when no row matches.
		/// </summary>
		public dorTokenList Get(SqlDatabaseScope scope, Int32 ID
		)
        {
            const string sqlCmdGetText = " Select A.ID, A.IsDefault , A.CashierID , A.StoreID, A.CustomerID ,  A.CardType ,A.CardNumber ,A.TokenNumber ,"
                                       + " A.ExpDate, A.TokenType, A.LastUpdated, C.FirstName, C.LastName, C.AccountNumber From RRHeartland_CustomerToken A"
                                       + " Left Join Customer C On C.ID = A.CustomerID Where A.ID =@ID ";
            
            // The command is built once; later calls only set a new @ID value on it.
            if (sqlCmdGet == null) {
				sqlCmdGet = scope.Database.GetSqlStringCommand(sqlCmdGetText);
				sqlCmdGet.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							 new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) 
						});
			}
			SmartCommand scmd = new SmartCommand(sqlCmdGet);
			scmd.SetParamValue("@ID",ID);
			dorTokenList dor = null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME)) {
				if (dr.Read()) {
                    dor = new dorTokenList();
					// ParseRecordBase assigns ID again from the same column.
					dor.ID = dr.GetInt32("ID");
					ParseRecordBase(dr, dor);
				}
			}

			return dor;
		}
        #endregion // SQL Select for Select()

        #region Internal Parse Method
        /// <summary>
        /// Copies one reader row into the row object. The reader must expose every column named
        /// here, the customer name and account columns included.
        /// </summary>
        static void ParseRecordBase(SmartDataReader dr, dorTokenListBase dor)
        {
            dor.ID = dr.GetInt32("ID");
            dor.IsDefault = dr.GetBoolean("IsDefault");
            dor.CashierID = dr.GetInt32("CashierID");
            dor.StoreID = dr.GetInt32("StoreID");
            dor.CustomerID = dr.GetInt32("CustomerID");
            dor.CardType = dr.GetString("CardType");
            dor.CardNumber = dr.GetString("CardNumber");
            dor.TokenNumber = dr.GetString("TokenNumber");
            dor.ExpDate = dr.GetDateTime("ExpDate");
            // TokenType is read as a 16-bit integer and cast to the enum, so the column values
            // must match the enum's numeric values.
            dor.TokenType = (CYVANO.Heartland.Common.enTokenType)dr.GetInt16("TokenType");
            dor.LastUpdated = dr.GetDateTime("LastUpdated");
            dor.FirstName = dr.GetString("FirstName");
            dor.LastName = dr.GetString("LastName");
            dor.AccountNumber = dr.GetString("AccountNumber");
        }
        #endregion // Internal Parse Method

        #region Custom methods
        /// <summary>
        /// Replaces the token, expiry and type on every row matching customer, card type and card
        /// number, then returns the ID of the first matching row. Returns 0 when no row matches, so
        /// a caller can fall back to an insert.
        /// </summary>
        public static int UpdateCustomerToken(SqlDatabaseScope scope, System.Collections.Hashtable hsToken)
        {
            int tokenID = 0;


            // The UPDATE and the SELECT go in one batch, so the reader sees the SELECT's result
            // set. An update that touches no rows gives an empty result, not an error.
            const string sqlCmdUpdateCustomerTokenText = " Update RRHeartland_CustomerToken Set TokenNumber = @TokenNumber , "
                                                       + " ExpDate = @ExpDate , TokenType = @TokenType , LastUpdated = GetDate() "
                                                       + " Where CustomerID = @CustomerID And CardType =@CardType And  CardNumber = @CardNumber  "
                                                       + " Select ID From RRHeartland_CustomerToken Where CustomerID = @CustomerID And CardType =@CardType And "
                                                       + " CardNumber = @CardNumber ";

            System.Data.SqlClient.SqlCommand sqlCmdUpdateCustomerToken = scope.Database.GetSqlStringCommand(sqlCmdUpdateCustomerTokenText);

            // Values are taken from the hashtable by key. A missing key yields a null value for
            // that parameter.
            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@TokenNumber", hsToken["TokenNumber"]);
            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@ExpDate", hsToken["ExpDate"]);
            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@CustomerID", hsToken["CustomerID"]);
            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@CardType", hsToken["CardType"]);
            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@CardNumber", hsToken["CardNumber"]);


            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@TokenType", hsToken["TokenType"]);
            


            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdUpdateCustomerToken))) {
                if(dr.Read())
                {
                    tokenID = dr.GetInt32("ID");
                }
            }


            return tokenID;
        }

        /// <summary>
        /// Retags stored tokens: type 0 becomes 3 and type 1 becomes 2. Both ID lists are read
        /// before any update runs, so a row changed by the first update is never picked up by the
        /// second.
        /// </summary>
        public static void UpdateToken(SqlDatabaseScope scope)
        {
            List<string> PHMerchant = new List<string>();
            List<string> RHMerchant = new List<string>();

            const string sqlCmdSelectPHText = "Select ID from RRHeartland_CustomerToken Where TokenType = 0 ";
            System.Data.SqlClient.SqlCommand sqlCmdSelectPH = scope.Database.GetSqlStringCommand(sqlCmdSelectPHText);

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdSelectPH)))
            {
                while (dr.Read())
                {
                    int phID;
                    // ID is read as a string and parsed; a value that fails to parse is skipped.
                    if (int.TryParse(dr.GetString("ID"), out phID))
                        PHMerchant.Add(phID.ToString());
                }
            }

            const string sqlCmdSelectRHText = "Select ID from RRHeartland_CustomerToken Where TokenType = 1 ";
            System.Data.SqlClient.SqlCommand sqlCmdSelectRH = scope.Database.GetSqlStringCommand(sqlCmdSelectRHText);

            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdSelectRH)))
            {
                while (dr.Read())
                {
                    int rhID;
                    if (int.TryParse(dr.GetString("ID"), out rhID))
                        RHMerchant.Add(rhID.ToString());
                }
            }



            // Runs only when there is at least one ID, because an empty "in ( )" list is not valid
            // SQL.
            if (PHMerchant.Count > 0)
            {
                // For example, IDs 4, 7 and 9 become "4,7,9", giving "Where ID in ( 4,7,9 )".
                string PHMerchantIDs = string.Join(",", PHMerchant.ToArray());

                string sqlCmdUpdateCustomerTokenText = "Update RRHeartland_CustomerToken Set TokenType = 3 Where ID in ( " +
                                                    PHMerchantIDs + " )";

                System.Data.SqlClient.SqlCommand sqlCmdUpdateCustomerToken = scope.Database.GetSqlStringCommand(sqlCmdUpdateCustomerTokenText);

                scope.ExecuteNonQuery(sqlCmdUpdateCustomerToken);
            }

            if (RHMerchant.Count > 0)
            {
                string RHMerchantIDs = string.Join(",", RHMerchant.ToArray());

                string sqlCmdUpdateCustomerTokenText = "Update RRHeartland_CustomerToken Set TokenType = 2 Where ID in ( " +
                                                              RHMerchantIDs + " )";

                System.Data.SqlClient.SqlCommand sqlCmdUpdateCustomerToken = scope.Database.GetSqlStringCommand(sqlCmdUpdateCustomerTokenText);

                scope.ExecuteNonQuery(sqlCmdUpdateCustomerToken);
            }
         }


        public static void UpdateIsDefaultToken(SqlDatabaseScope scope, int ID)
        {
            const string sqlCmdUpdateCustomerTokenText = " Update RRHeartland_CustomerToken Set IsDefault =0 , LastUpdated =GetDate() "
                                                       + " Where ID In (Select ID From RRHeartland_CustomerToken Where IsDefault =1 "
                                                       + " And CustomerID = (Select CustomerID From RRHeartland_CustomerToken Where ID =@ID)) "
                                                       + " Update RRHeartland_CustomerToken Set IsDefault = 1 , LastUpdated = GetDate() "
                                                       + " Where ID =@ID";

            System.Data.SqlClient.SqlCommand sqlCmdUpdateCustomerToken = scope.Database.GetSqlStringCommand(sqlCmdUpdateCustomerTokenText);

            scope.Database.AddParameter(sqlCmdUpdateCustomerToken, "@ID", ID);

            scope.ExecuteNonQuery(sqlCmdUpdateCustomerToken);
        }

        public static void DeleteToken(SqlDatabaseScope scope, int ID)
        {
            const string sqlCmdDeleteTokenListText = " Delete From RRHeartland_CustomerToken Where ID = @ID ";

            System.Data.SqlClient.SqlCommand sqlCmdDeleteToken = scope.Database.GetSqlStringCommand(sqlCmdDeleteTokenListText);

            scope.Database.AddParameter(sqlCmdDeleteToken, "@ID", ID);

            scope.ExecuteNonQuery(sqlCmdDeleteToken);
        }

        public static void DeleteAllTokens(SqlDatabaseScope scope)
        {
            const string sqlCmdDeleteTokenListText = " Delete From RRHeartland_CustomerToken ";

            System.Data.SqlClient.SqlCommand sqlCmdDeleteToken = scope.Database.GetSqlStringCommand(sqlCmdDeleteTokenListText);

            scope.ExecuteNonQuery(sqlCmdDeleteToken);
        }

        /// <summary>
        /// Deletes tokens whose expiry is more than one day before now. For example, with the clock
        /// at noon on the 10th, a token expiring at 11:00 on the 9th is deleted and one expiring at
        /// 13:00 on the 9th is kept.
        /// </summary>
        public static void DeleteExpiredTokens(SqlDatabaseScope scope)
        {
            const string sqlCmdDeleteTokenListText = " Delete From RRHeartland_CustomerToken Where ExpDate < GetDate()-1 ";


            System.Data.SqlClient.SqlCommand sqlCmdDeleteToken = scope.Database.GetSqlStringCommand(sqlCmdDeleteTokenListText);

            scope.ExecuteNonQuery(sqlCmdDeleteToken);

        }



        /// <summary>
        /// Inserts a token and returns its new ID, or 0 when no row is read back. IsDefault and
        /// LastUpdated are not set here, so they take whatever the table supplies.
        /// </summary>
        public static int InsertCustomerToken(SqlDatabaseScope scope, System.Collections.Hashtable hsToken)
        {
            int tokenID = 0;


            const string sqlCmdInsertCustomerTokenText = " Insert Into RRHeartland_CustomerToken(CustomerID ,CardType ,CardNumber ,"
                                                       + "TokenNumber ,ExpDate, TokenType , CashierID , StoreID) Values  "
                                                       + " (@CustomerID ,@CardType ,@CardNumber ,@TokenNumber ,@ExpDate , @TokenType , "
                                                       + "@CashierID , @StoreID)  Select Scope_Identity() As ID";
            System.Data.SqlClient.SqlCommand sqlCmdInsertCustomerToken = scope.Database.GetSqlStringCommand(sqlCmdInsertCustomerTokenText);

            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@TokenNumber", hsToken["TokenNumber"]);
            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@ExpDate", hsToken["ExpDate"]);
            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@CustomerID", hsToken["CustomerID"]);
            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@CardType", hsToken["CardType"]);
            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@CardNumber", hsToken["CardNumber"]);


            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@TokenType", hsToken["TokenType"]);
            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@CashierID", hsToken["CashierID"]);
            scope.Database.AddParameter(sqlCmdInsertCustomerToken, "@StoreID", hsToken["StoreID"]);


            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdInsertCustomerToken))) {
                if (dr.Read()) {
                    tokenID = dr.GetInt32("ID");
                }
            }


            return tokenID;
        }
        #endregion
    }
}
