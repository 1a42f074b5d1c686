/*
 * Reads and writes per-register settings rows, holding the connected device and server address,
 * that link to the Register table through RegisterID. DeviceSettingsList right-joins Register so
 * every register comes back, with xID 0 when it has no settings row. Update routes each edited row
 * to Delete, Insert or Modify by its RecState and xID, which inserts settings for such registers.
 * Get loads one settings row by its own key, while VerifyLicenseNumber, IsRegisterValid and
 * GetServerAddress run small lookups on the same table. Each SqlCommand field is built on first
 * use and reused by later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DRADETO.Welvodor.DB;
using System.Data.SqlClient;
using System.Data;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    /// <summary>Deals with data access of table RRHeartland_RegisterSettings.</summary>
    public class doDeviceSettings : doBase
    {
        public const string TABLE_NAME = "RRHeartland_RegisterSettings";
        public const int TABLE_ID = 1011130011;

        /// <summary>
        /// For a register without a settings row, IsNull makes RegSetID and DeviceConnected 0, and
        /// ServerAddress is left null. The register description comes back under the name
        /// RegisterName.
        /// </summary>
        private const string LIST_SELECT = "R.ID , IsNull(A.ID,0) As RegSetID , R.Number , R.Description As RegisterName ," +
            "  IsNull(A.DeviceConnected ,0) As DeviceConnected,A.ServerAddress ";
        /// <summary>
        /// The right join lists every register, with or without a settings row, and no filter is
        /// applied.
        /// </summary>
        private const string LIST_JOIN = " Right Join Register R On R.ID = A.RegisterID ";
        private const string LIST_RELATED = "R:ID";

        private int _cnt = -1;

        private int _intID;

        private SqlCommand sqlCmdGet;
        private SqlCommand sqlCmdUiDetail;
        private SqlCommand sqlCmdUmDetail;
        private SqlCommand sqlCmdDelZone;
        private SqlCommand sqlCmdSelRegList;
        private SqlCommand sqlCmdValReg;
        private SqlCommand sqlCmdGetAddress;

        public dorDeviceSettings[] DeviceSettingsList(
            SqlDatabaseScope scope, rrTableQuery query, int ID, string param)
        {
            if (query == null) query = new rrTableQuery(TABLE_NAME, "ID", "ID");
            List<dorDeviceSettings> deviceSettingsList = new List<dorDeviceSettings>();
            dorDeviceSettings devset;

            rrSelectQuery selectQuery = new rrSelectQuery(LIST_SELECT, LIST_JOIN, LIST_RELATED);
            selectQuery.Order = " R.ID ";
          
            TableSelectBuilder tsb = new TableSelectBuilder(scope, query, ID);

            // An ID at or below zero asks for the whole list; a positive ID goes to BuildSingle.
            if (ID <= 0)
                tsb.BuildSelect(selectQuery);
            else
                tsb.BuildSingle(selectQuery, ID);

            using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(tsb.Command), TABLE_NAME))
            {
                while (dr.Read())
                {
                    _cnt++;
                    devset = new dorDeviceSettings();
                    // xID is the settings key, which is 0 for a register without settings, and
                    // both ID and RegisterID get the register key, so an insert made from this
                    // object links the new row to that register. For example, register 4 with no
                    // settings gives xID 0, ID 4, RegisterID 4 and DeviceConnected 0.
                    devset.xID = dr.GetInt32("RegSetID");
                    devset.ID = dr.GetInt32("ID");
                    devset.RegisterID = dr.GetInt32("ID");
                    devset.Number = dr.GetInt16("Number");
                    devset.Name = dr.GetString("RegisterName");
                    devset.DeviceConnected = (enumHeartlandDevice)dr.GetInt16("DeviceConnected");
                    devset.ServerAddress = dr.GetString("ServerAddress");

                    deviceSettingsList.Add(devset);

                }
            }

            return deviceSettingsList.ToArray();
        }

        
        /// <summary>Gets the requested table row as data object.</summary>
        /// <param name="scope">A scope that provides logging and transactions</param>
        /// <param name="ID">Primary key of requested table row</param>
        /// <returns>A filled data object</returns>
        public dorDeviceSettings Get(SqlDatabaseScope scope, int ID)
        {
            if (sqlCmdGet == null)
            {
                // The inner join and the A.ID filter make ID the settings row key here, so a
                // register without settings is not found. The description is aliased as Name and
                // LastUpdated is selected because ParseRecordBase reads those two columns, which
                // the list query does not provide.
                sqlCmdGet = scope.Database.GetSqlStringCommand(" Select R.ID , IsNull(A.ID,0) As RegSetID , R.Number , " +
                            "  R.Description As Name ,IsNull(A.DeviceConnected ,0) As DeviceConnected,A.ServerAddress, A.LastUpdated  From RRHeartland_RegisterSettings A  " +
                            " Inner Join Register R On R.ID = A.RegisterID   Where A.ID =@ID");
				sqlCmdGet.Parameters.AddRange(new SqlParameter[]
				{
					new SqlParameter("@ID", SqlDbType.Int)
				});
            }

            SmartCommand scGet = new SmartCommand(sqlCmdGet);
            scGet.SetParamValue("@ID", ID);
            dorDeviceSettings dor = null;

            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
            {
                // Only the first row is read; null is returned when no row matches.
                if (dr.Read())
                {
                    dor = new dorDeviceSettings();
                    dor.xID = dr.GetInt32("RegSetID");
                    dor.ID = dr.GetInt32("ID");
                    ParseRecordBase(dr, dor);
                
                }
            }

            return dor;
        }

        /// <summary>
        /// Reads the Name and LastUpdated columns, so it fits only the column names of Get's query.
        /// </summary>
        private static void ParseRecordBase(SmartDataReader dr, dorDeviceSettings dor)
        {
            dor.Number = dr.GetInt16("Number");
            dor.Name = dr.GetString("Name");
            dor.DeviceConnected = (enumHeartlandDevice)dr.GetInt16("DeviceConnected");
            dor.ServerAddress = dr.GetString("ServerAddress");
            dor.LastUpdated = dr.GetDateTime("LastUpdated");
        }

        /// <summary>Updates the device settings in the given array.</summary>
        /// <param name="scope">A scope that provides logging and transactions</param>
        /// <param name="doa">Its DeviceSettings field is the array of data rows to update</param>
        public void Update(SqlDatabaseScope scope, doaDeviceSettings doa)
        {
            // A null DeviceSettings array leaves the wrapper untouched.
            if (doa.DeviceSettings != null)
            {
                List<dorDeviceSettings> dorList = new List<dorDeviceSettings>();
                Dictionary<int, int> idMap = new Dictionary<int, int>();

                // Rows marked Deleted are removed and left out of the result, rows with xID 0 are
                // inserted, and all others are updated by xID. For example, [Deleted, xID 0, xID
                // 3] gives one Delete, one Insert and one Modify, leaving two rows.
                foreach (dorDeviceSettings dor in doa.DeviceSettings)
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

                // Replacing the array drops the deleted rows, so the wrapper then holds only rows
                // that still exist.
                doa.DeviceSettings = dorList.ToArray();
            }
        }

        internal void Insert(SqlDatabaseScope scope, dorDeviceSettings dor)
        {
            if (sqlCmdUiDetail == null)
            {
                // The insert and the SELECT on SCOPE_IDENTITY() run in one batch, so the key read
                // back is the identity created by this insert.
                sqlCmdUiDetail = scope.Database.GetSqlStringCommand("INSERT INTO RRHeartland_RegisterSettings (  RegisterID,DeviceConnected,ServerAddress ) VALUES (@RegisterID, @DeviceConnected,@ServerAddress ); SELECT ID FROM RRHeartland_RegisterSettings WHERE (ID = SCOPE_IDENTITY())");
		        sqlCmdUiDetail.Parameters.AddRange(new SqlParameter[] {
		    							new SqlParameter("@ID", SqlDbType.Int),
						                new SqlParameter("@RegisterID", SqlDbType.Int , 4), 
                                        new SqlParameter("@DeviceConnected" , SqlDbType.SmallInt,2),
                                        new SqlParameter("@ServerAddress" , SqlDbType.NVarChar,50)
						                }
		        );
            }


            SmartCommand scUiDetail = new SmartCommand(sqlCmdUiDetail);
            scUiDetail.SetParamValue("@ID", dor.ID);
            scUiDetail.SetParamValue("@RegisterID", dor.RegisterID);
            // DeviceConnected is sent to the SmallInt column as its numeric enum value.
            scUiDetail.SetParamValue("@DeviceConnected", Convert.ToInt16(dor.DeviceConnected));
            scUiDetail.SetParamValue("@ServerAddress", Convert.ToString(dor.ServerAddress));

            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdUiDetail), TABLE_NAME))
            {
                dr.TestConcurrency(true);
                // The new identity becomes xID, so later Modify and Delete calls address this row.
                dor.xID = dr.GetInt32("ID");
            }
            dor.AcceptChanges();
        }

        internal void Modify(SqlDatabaseScope scope, dorDeviceSettings dor)
        {
            if (sqlCmdUmDetail == null)
            {
                // Rewrites RegisterID, DeviceConnected and ServerAddress and stamps LastUpdated
                // with the server time.
                sqlCmdUmDetail = scope.Database.GetSqlStringCommand("UPDATE RRHeartland_RegisterSettings SET RegisterID = @RegisterID, DeviceConnected =@DeviceConnected , LastUpdated = GetDate(),ServerAddress=@ServerAddress WHERE (ID = @ID) ");
                sqlCmdUmDetail.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@ID", SqlDbType.Int),
                        new SqlParameter("@RegisterID", SqlDbType.Int , 4),
                        new SqlParameter("@DeviceConnected" , SqlDbType.SmallInt,2),
                        new SqlParameter("@ServerAddress" , SqlDbType.NVarChar,50)
						}
				 );
            }

            SmartCommand scUmDetail = new SmartCommand(sqlCmdUmDetail);
            // The row is keyed by xID.
            scUmDetail.SetParamValue("@ID", dor.xID);
            scUmDetail.SetParamValue("@RegisterID", dor.RegisterID);
            scUmDetail.SetParamValue("@DeviceConnected", Convert.ToInt16(dor.DeviceConnected));
            scUmDetail.SetParamValue("@ServerAddress", Convert.ToString(dor.ServerAddress));

            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdUmDetail), TABLE_NAME))
            {
                dr.TestConcurrency(false);
            }
            dor.AcceptChanges();
        }

        /// <summary>Deletes the given row from table RRHeartland_RegisterSettings.</summary>
        /// <param name="scope">A scope that provides logging and transactions</param>
        /// <param name="dor">Data row to delete</param>
        public void Delete(SqlDatabaseScope scope, dorDeviceSettings dor)
        {
            if (sqlCmdDelZone == null)
            {
                // Deletes by the settings key xID; Update leaves the deleted object out of the
                // result array.
                sqlCmdDelZone = scope.Database.GetSqlStringCommand("DELETE FROM RRHeartland_RegisterSettings WHERE (ID = @ID);");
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

        /// <summary>
        /// Counts settings rows whose register still exists and whose DeviceConnected is not 1, and
        /// reports whether that count fits within licCount. For example, with licCount 3, three
        /// such rows give true and four give false. isValid stays false if no row is read.
        /// </summary>
        public bool VerifyLicenseNumber(SqlDatabaseScope scope, int licCount)
        {
            bool isValid = false;
            if (sqlCmdSelRegList == null)
            {
                sqlCmdSelRegList = scope.Database.GetSqlStringCommand("   Select Count (RegisterID) As RegCount From RRHeartland_RegisterSettings R   " +
                                                                      " Inner Join Register R1 On R.RegisterID = R1.ID   Where R.DeviceConnected <>1 ");
            }

            using (SmartDataReader sdr = new SmartDataReader(scope.ExecuteReader(sqlCmdSelRegList)))
            {
                if (sdr.Read())
                {
                    if (sdr.GetInt16("RegCount") > licCount)
                    { isValid = false; }
                    else
                    { isValid = true; }                    
                }
            }
            return isValid;
        }

        /// <summary>
        /// Returns true when the register has at least one settings row whose DeviceConnected is
        /// not 1. A register with no settings row, or with only rows whose value is 1, gives false.
        /// </summary>
        public bool IsRegisterValid(SqlDatabaseScope scope, int RegID)
        {
            bool isValid = false;
            if (sqlCmdValReg == null)
            {
                sqlCmdValReg = scope.Database.GetSqlStringCommand(" Select RegisterID From RRHeartland_RegisterSettings " +
                                                                " Where RegisterID = @RegisterID And DeviceConnected <> 1 ");
                sqlCmdValReg.Parameters.AddRange(new SqlParameter[]
				{new SqlParameter("@RegisterID", SqlDbType.Int)});
            }

            SmartCommand scValReg = new SmartCommand(sqlCmdValReg);
            scValReg.SetParamValue("@RegisterID", RegID);
            using (SmartDataReader sdr = new SmartDataReader(scope.ExecuteReader(sqlCmdValReg)))
            {
                if (sdr.Read())
                {
                    isValid = true;

                }
            }
            return isValid;
        }


        /// <summary>
        /// Looks up by RegisterID rather than by the settings key that Get uses. It returns the
        /// address from the first matching row, or an empty string when the register has no
        /// settings row or its Register row is absent.
        /// </summary>
        public string GetServerAddress(SqlDatabaseScope scope, int ID)
        {
            string serveraddress = string.Empty;
            if (sqlCmdGetAddress == null)
            {
                sqlCmdGetAddress = scope.Database.GetSqlStringCommand(" Select  A.ServerAddress  From RRHeartland_RegisterSettings A  " +
                            " Inner Join Register R On R.ID = A.RegisterID   Where A.RegisterID =@ID");
                sqlCmdGetAddress.Parameters.AddRange(new SqlParameter[]
				{new SqlParameter("@ID", SqlDbType.Int)});
            }

            SmartCommand scGet = new SmartCommand(sqlCmdGetAddress);
            scGet.SetParamValue("@ID", ID);
            using (SmartDataReader dr = new SmartDataReader(
                scope.ExecuteReader(sqlCmdGetAddress), TABLE_NAME))
            {
                if (dr.Read())
                {
                    serveraddress = dr.GetString("ServerAddress");
                }
            }

            return serveraddress;
        }
    }
}
