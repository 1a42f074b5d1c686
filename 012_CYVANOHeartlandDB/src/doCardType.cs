/*
 * Reads and writes card type settings rows, each tied to one tender row by TenderID. CardTypeList
 * right-joins Tender so every tender that passes the product filter comes back, with xID 0 and
 * default values when it has no settings row yet. Get loads one existing settings row by its own
 * key. Update takes the edited array and sends each row to Delete, Insert or Modify according to
 * its RecState and xID, so a tender first listed with xID 0 gets its settings row inserted. The
 * SqlCommand fields are built on first use and reused by later calls on the same instance, while
 * DeleteCardType is a standalone static cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DRADETO.Welvodor.DB;
using System.Data;
using System.Data.SqlClient;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    /// <summary>Deals with data access of table RRHeartland_CardType.</summary>
    public class doCardType : doBase
    {
        public const string TABLE_NAME = "RRHeartland_CardType";
        public const int TABLE_ID = 1011130051;

        /// <summary>
        /// The IsNull defaults fill the columns for tenders that have no settings row: CardTypeID,
        /// IsActive and CardType become 0, Lastupdated becomes the current server time, and
        /// TenderID falls back to the tender's own ID. Because of that fallback, such a row still
        /// names its tender when Update later inserts it.
        /// </summary>
        private const string LIST_SELECT = "T.ID , IsNull(A.ID,0) As CardTypeID ,  T.Description, IsNull(A.IsActive,0) As IsActive ," +
            "  IsNull(A.TenderID,T.ID) As TenderID , IsNull(A.CardType,0) As CardType , A.ValidationMask ,  IsNull (A.Lastupdated , GetDate()) As Lastupdated , A.SupportCashBack , A.CashBackLimit ,A.SignCashLimit ,A.RejectedMask";
        /// <summary>
        /// The right join keeps every Tender row that passes the filter, whether or not a settings
        /// row exists; A is the alias that LIST_SELECT also uses for the card type columns.
        /// </summary>
        private const string LIST_JOIN = " Right Join Tender T On T.ID  = A.TenderID ";
        private const string LIST_RELATED = "T:ID";

        private int _cnt = -1;

        private int _intID;

        /// <summary>
        /// Each cached command is created on the first call that needs it and then reused, so its
        /// parameter list is built only once per instance.
        /// </summary>
        private SqlCommand sqlCmdGet;
        private SqlCommand sqlCmdUiDetail;
        private SqlCommand sqlCmdUmDetail;
        private SqlCommand sqlCmdDelZone;

        /// <summary>
        /// Returns one data object per tender that passes the product filter, ordered by tender ID.
        /// For example, a tender with ID 7 and no settings row yields xID 0, ID 7, TenderID 7,
        /// CardType 0 and IsActive 0.
        /// </summary>
        public dorCardType[] CardTypeList(
            SqlDatabaseScope scope, rrTableQuery query, int ID, int product, string param)
        {
            if (query == null) query = new rrTableQuery(TABLE_NAME, "ID", "ID");
            List<dorCardType> cardTypeList = new List<dorCardType>();
            dorCardType cardType;

            rrSelectQuery selectQuery = new rrSelectQuery(LIST_SELECT, LIST_JOIN, LIST_RELATED);
            // A positive product selects active tenders of AdditionalDetailType 11; zero or a
            // negative value selects tenders of AdditionalDetailType 0 regardless of Active.
            if (product > 0)
                selectQuery.Filter = " T.AdditionalDetailType = 11 And T.Active = 1";
            else
            {
                selectQuery.Filter = " T.AdditionalDetailType = 0 ";
            }
            selectQuery.Order = " T.ID ";
          
            TableSelectBuilder tsb = new TableSelectBuilder(scope, query, ID);

            // An ID at or below zero asks for the full list; a positive ID goes to BuildSingle so
            // that the builder narrows the query to that key.
            if (ID <= 0)
                tsb.BuildSelect(selectQuery);
            else
                tsb.BuildSingle(selectQuery, ID);

            using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(tsb.Command), TABLE_NAME))
            {
                while (dr.Read())
                {
                    _cnt++;
                    cardType = new dorCardType();
                    // xID holds the settings row key, which is 0 when the tender has none, and ID
                    // holds the tender key; Update relies on that 0 to choose an insert.
                    cardType.xID = dr.GetInt32("CardTypeID");
                    cardType.ID = dr.GetInt32("ID");
                    cardType.Description = dr.GetString("Description");
                    cardType.CardType = (TenderCardType)dr.GetInt16("CardType");
                    cardType.IsActive = dr.GetInt16("IsActive");
                    cardType.TenderID = dr.GetInt32("TenderID");
                    cardType.ValidationMask = dr.GetString("ValidationMask");
                    cardType.SupportCashBack = dr.GetInt16("SupportCashBack");
                    cardType.CashBackLimit = dr.GetDecimal("CashBackLimit");
                    cardType.SignCashLimit = dr.GetDecimal("SignCashLimit");
                    cardType.RejectedMask = dr.GetString("RejectedMask");
                    cardTypeList.Add(cardType);
                }
            }

            return cardTypeList.ToArray();
        }


        /// <summary>Gets the requested table row as data object.</summary>
        /// <param name="scope">A scope that provides logging and transactions</param>
        /// <param name="ID">Primary key of requested table row</param>
        /// <returns>A filled data object</returns>
        public dorCardType Get(SqlDatabaseScope scope, int product, int ID)
        {            
            // The two queries differ only in the tender filter, following the same product rule as
            // CardTypeList. Both use an inner join filtered on A.ID, so the ID argument is the
            // settings row key and a tender without a settings row returns nothing.
            string selectStr = "";
            if(product >0)
                selectStr = " Select     T.ID , IsNull(A.ID,0) As CardTypeID ,    T.Description, IsNull(A.IsActive,0) As IsActive ,     " +
                            " IsNull(A.TenderID,T.ID) As TenderID , IsNull(A.CardType,0) As CardType , A.ValidationMask ,    IsNull (A.Lastupdated , GetDate()) As Lastupdated , A.SupportCashBack , A.CashBackLimit ,A.SignCashLimit ,A.RejectedMask   From RRHeartland_CardType A    " +
                            " Inner Join Tender T On T.ID  = A.TenderID    Where  T.AdditionalDetailType = 11 And T.Active = 1 And A.ID = @ID ";
            else 
                selectStr = " Select     T.ID , IsNull(A.ID,0) As CardTypeID ,    T.Description, IsNull(A.IsActive,0) As IsActive ,     " +
                            " IsNull(A.TenderID,T.ID) As TenderID , IsNull(A.CardType,0) As CardType , A.ValidationMask ,    IsNull (A.Lastupdated , GetDate()) As Lastupdated , A.SupportCashBack , A.CashBackLimit ,A.SignCashLimit ,A.RejectedMask   From RRHeartland_CardType A    " +
                            " Inner Join Tender T On T.ID  = A.TenderID    Where  T.AdditionalDetailType = 0 And A.ID = @ID ";
            
            // The cached command is rebuilt whenever the product branch changes the SQL text, so
            // calls that alternate between product and no product each rebuild it. When the text
            // is unchanged, the command and its @ID parameter are reused.
            if (sqlCmdGet == null || sqlCmdGet.CommandText != selectStr)
            {
                sqlCmdGet = scope.Database.GetSqlStringCommand(selectStr);
                sqlCmdGet.Parameters.AddRange(new SqlParameter[]
				{
					new SqlParameter("@ID", SqlDbType.Int)
				});
            }

            SmartCommand scGet = new SmartCommand(sqlCmdGet);
            scGet.SetParamValue("@ID", ID);
            dorCardType dor = null;

            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
            {
                // Only the first row is read; when no row matches, dor stays null and null is
                // returned.
                if (dr.Read())
                {
                    dor = new dorCardType();
                    // ID holds the tender ID; xID holds the card type row key.
                    dor.xID = dr.GetInt32("CardTypeID");
                    dor.ID = dr.GetInt32("ID");
                    ParseRecordBase(dr, dor);
                
                }
            }

            return dor;
        }

        /// <summary>
        /// Maps the columns that both the Get queries supply; the caller sets xID and ID. The
        /// Lastupdated column is selected by the query but is not read here.
        /// </summary>
        private static void ParseRecordBase(SmartDataReader dr, dorCardType dor)
        {
        
            dor.CardType = (TenderCardType)dr.GetInt16("CardType");
            dor.Description = dr.GetString("Description");
            dor.IsActive = dr.GetInt16("IsActive");
            dor.TenderID = dr.GetInt32("TenderID");
            dor.ValidationMask = dr.GetString("ValidationMask");
            dor.SupportCashBack = dr.GetInt16("SupportCashBack");
            dor.CashBackLimit = dr.GetDecimal("CashBackLimit");
            dor.SignCashLimit = dr.GetDecimal("SignCashLimit");
            dor.RejectedMask = dr.GetString("RejectedMask");
        }

        /// <summary>Updates the card types in the given array.</summary>
        /// <param name="scope">A scope that provides logging and transactions</param>
        /// <param name="doa">Its CardType field is the array of data rows to update</param>
        public void Update(SqlDatabaseScope scope, doaCardType doa)
        {
            // A null CardType array leaves the wrapper untouched.
            if (doa.CardType != null)
            {
                List<dorCardType> dorList = new List<dorCardType>();
                Dictionary<int, int> idMap = new Dictionary<int, int>();

                // Each row is routed by its state: rows marked Deleted are removed from the table
                // and left out of the result, rows with xID 0 are inserted and then carry their
                // new key, and all others are updated by xID. For example, the array [Deleted, xID
                // 0, xID 5] produces one Delete, one Insert and one Modify, and CardType ends with
                // two rows.
                foreach (dorCardType dor in doa.CardType)
                {
                    if (dor.RecState == DataRecState.Deleted)
                    {
                        Delete(scope, dor);
                        continue;
                    }

                    if (dor.xID == 0)
                    {
                        Insert(scope, dor);
                        dorList.Add(dor);
                        if (dor.xID < 0) idMap.Add(dor.xID, dor.ID);

                    }
                    else if (dor.xID != 0)
                    {
                        Modify(scope, dor);
                        dorList.Add(dor);
                        if (dor.xID < 0) idMap.Add(dor.xID, dor.ID);
                    }
                }

                // Replacing the array drops the deleted rows, so afterwards the caller's wrapper
                // holds only rows that still exist in the table.
                doa.CardType = dorList.ToArray();
            }
        }

        internal void Insert(SqlDatabaseScope scope, dorCardType dor)
        {
            if (sqlCmdUiDetail == null)
            {
                // The INSERT and the SELECT on SCOPE_IDENTITY() run as one batch, so the key read
                // back is the identity generated by this insert and not one from another session
                // or trigger.
                sqlCmdUiDetail = scope.Database.GetSqlStringCommand("INSERT INTO RRHeartland_CardType (  IsActive,TenderID,CardType , ValidationMask , SupportCashBack , CashBackLimit ,SignCashLimit ,RejectedMask ) VALUES (@IsActive, @TenderID,@CardType ,@ValidationMask , @SupportCashBack , @CashBackLimit , @SignCashLimit ,@RejectedMask ); SELECT ID FROM RRHeartland_CardType WHERE (ID = SCOPE_IDENTITY())");
		        sqlCmdUiDetail.Parameters.AddRange(new SqlParameter[] {
		    							new SqlParameter("@ID", SqlDbType.Int),
						                new SqlParameter("@IsActive", SqlDbType.SmallInt,2),
                                        new SqlParameter("@TenderID",SqlDbType.Int,4),
                                        new SqlParameter("@CardType" , SqlDbType.SmallInt,2),
                                        new SqlParameter("@ValidationMask" , SqlDbType.NVarChar,50),
                                        new SqlParameter("@SupportCashBack" , SqlDbType.SmallInt,2),
                                        new SqlParameter("@CashBackLimit", SqlDbType.Float),
                                        new SqlParameter("@SignCashLimit", SqlDbType.Float),
                                        new SqlParameter("@RejectedMask" , SqlDbType.NVarChar,100)
						                }
		        );
            }


            SmartCommand scUiDetail = new SmartCommand(sqlCmdUiDetail);
            scUiDetail.SetParamValue("@ID", dor.ID);
            scUiDetail.SetParamValue("@IsActive", dor.IsActive);
            scUiDetail.SetParamValue("@TenderID", dor.TenderID);
            // The enum is sent as its underlying numeric value to the SmallInt column, which
            // matches the GetInt16 cast used when reading.
            scUiDetail.SetParamValue("@CardType", Convert.ToInt16(dor.CardType));
            scUiDetail.SetParamValue("@ValidationMask", dor.ValidationMask.Trim());
            scUiDetail.SetParamValue("@SupportCashBack", dor.SupportCashBack);
            scUiDetail.SetParamValue("@CashBackLimit", dor.CashBackLimit);
            scUiDetail.SetParamValue("@SignCashLimit", dor.SignCashLimit);
            scUiDetail.SetParamValue("@RejectedMask", dor.RejectedMask);

            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdUiDetail), TABLE_NAME))
            {
                dr.TestConcurrency(true);
                // The identity read back becomes xID, so after Insert the object addresses its new
                // row in later Modify or Delete calls.
                dor.xID = dr.GetInt32("ID");
            }
            dor.AcceptChanges();
        }

        /// <summary>
        /// Updates the row keyed by xID and sets LastUpdated to the server time; xID is kept.
        /// </summary>
        internal void Modify(SqlDatabaseScope scope, dorCardType dor)
        {
            if (sqlCmdUmDetail == null)
            {
                sqlCmdUmDetail = scope.Database.GetSqlStringCommand("UPDATE RRHeartland_CardType SET IsActive = @IsActive,TenderID= @TenderID, CardType=@CardType, ValidationMask = @ValidationMask , LastUpdated = GetDate()  , SupportCashBack =@SupportCashBack , CashBackLimit =@CashBackLimit,SignCashLimit=@SignCashLimit ,RejectedMask=@RejectedMask WHERE (ID = @ID) ");
                sqlCmdUmDetail.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@ID", SqlDbType.Int),
						new SqlParameter("@IsActive", SqlDbType.SmallInt,2),
                        new SqlParameter("@TenderID", SqlDbType.Int,4),
                        new SqlParameter("@CardType" , SqlDbType.SmallInt,2),
                        new SqlParameter("@ValidationMask" , SqlDbType.NVarChar,50),
                        new SqlParameter("@SupportCashBack" , SqlDbType.SmallInt,2),
                        new SqlParameter("@CashBackLimit", SqlDbType.Float),
                        new SqlParameter("@SignCashLimit", SqlDbType.Float),
                        new SqlParameter("@RejectedMask" , SqlDbType.NVarChar,100)
						}
				 );
            }

            SmartCommand scUmDetail = new SmartCommand(sqlCmdUmDetail);
            scUmDetail.SetParamValue("@ID", dor.xID);
            scUmDetail.SetParamValue("@IsActive", dor.IsActive);
            // TenderID is written as well, so changing it on the object moves this settings row to
            // another tender.
            scUmDetail.SetParamValue("@TenderID", dor.TenderID);
            scUmDetail.SetParamValue("@CardType", Convert.ToInt16(dor.CardType));
            scUmDetail.SetParamValue("@ValidationMask", dor.ValidationMask);
            scUmDetail.SetParamValue("@SupportCashBack", dor.SupportCashBack);
            scUmDetail.SetParamValue("@CashBackLimit", dor.CashBackLimit);
            scUmDetail.SetParamValue("@SignCashLimit", dor.SignCashLimit);
            scUmDetail.SetParamValue("@RejectedMask", dor.RejectedMask);

            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdUmDetail), TABLE_NAME))
            {
                dr.TestConcurrency(false);
            }
            dor.AcceptChanges();
        }

        /// <summary>Deletes the given row from table RRHeartland_CardType.</summary>
        /// <param name="scope">A scope that provides logging and transactions</param>
        /// <param name="dor">Data row to delete</param>
        public void Delete(SqlDatabaseScope scope, dorCardType dor)
        {
            if (sqlCmdDelZone == null)
            {
                // Deletes by the settings key xID; the object itself is left as it is, and Update
                // leaves it out of the result array.
                sqlCmdDelZone = scope.Database.GetSqlStringCommand("DELETE FROM RRHeartland_CardType WHERE (ID = @ID);");
                sqlCmdDelZone.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@ID", SqlDbType.Int)
						});
            }

            SmartCommand scDelZone = new SmartCommand(sqlCmdDelZone);
            scDelZone.SetParamValue("@ID", dor.xID);

            using (SmartDataReader dr = new SmartDataReader(
				scope.ExecuteReader(sqlCmdDelZone), TABLE_NAME))
            {
                dr.TestConcurrency(false);
            }
        }

        public static void DeleteCardType(SqlDatabaseScope scope)
        {
            // Removes every card type row whose TenderID does not belong to a tender of
            // AdditionalDetailType 0. This deletes rows for tenders of type 11 and rows whose
            // tender no longer exists. Because the method is static and has no instance cache, the
            // command is built anew on each call.
            SqlCommand sqlCmdCardType = scope.Database.GetSqlStringCommand(" Delete from RRHeartland_CardType WHERE TenderID not in(SELECT Tender.ID FROM  Tender INNER JOIN RRHeartland_CardType ON Tender.ID = RRHeartland_CardType.TenderID WHERE (Tender.AdditionalDetailType = 0))");
            scope.ExecuteNonQuery(sqlCmdCardType);
        }

    }
}
