/*
 * Reads and writes the licence table RR_AppKey and the store row of one SQL Server database. Each
 * public method opens its own connection through Open and disposes it before returning. The
 * database type is cached in databaseType: ValidateDbType finds it, and GetStore, GetStoreDBKeys
 * and InitStore use it to pick the HQConfiguration or Configuration columns. InitStore creates
 * RR_AppKey, and GetStoreDBKeys takes its creation dates as a fingerprint. RegisterSerial,
 * InsertMachinSpecific and UpdateSynStore all end in SaveSerial, which keeps one row per product
 * number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MisaRen.KeyGenerator;
using rr.softlock14;

namespace MisaRen
{
    /// <summary>
    /// Access to the product's licence table RR_AppKey and to the store row (Configuration on a store database,
    /// HQConfiguration on a head office database) of the product's database.
    /// </summary>
    public class DotNetKey
    {
        /// <summary>
        /// Only stored here; each method that needs the database opens a new connection with it
        /// through Open.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Cached result of ValidateDbType. GetStore, GetStoreDBKeys and InitStore run the check
        /// only while this equals dbtypeUnknown, and the setter lets a caller fix the type
        /// beforehand.
        /// </summary>
        private DbTypeEnum databaseType;

        /// <summary>
        /// Works on the product database of Connection.Con.
        /// </summary>
        public DotNetKey() : this(Connection.Con)
        {
        }

        public DotNetKey(string conn)
        {
            connectionString = conn;
        }

        public DbTypeEnum DatabaseType
        {
            get { return databaseType; }
            set { databaseType = value; }
        }

        /// <summary>
        /// Finds the database type: HQConfiguration makes it head office, else Configuration a store; otherwise it
        /// stays unknown.
        /// </summary>
        public void DefineStoreType()
        {
            // Runs the check even when the type is already known. If neither configuration table
            // exists, the field keeps its previous value rather than being reset.
            using (SqlConnection sqlCN = Open())
            {
                ValidateDbType(sqlCN);
            }
        }

        /// <summary>
        /// True when the licence table exists; Common.DradeToKeyExists follows the answer.
        /// </summary>
        public bool IsRR_AppKeyExists()
        {
            // The scalar is null when sysobjects has no matching user table, so a non-null result
            // means RR_AppKey exists.
            bool exists = SqlHelper.ExecuteScalar(connectionString, CommandType.Text,
                "select id from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1") != null;
            // The shared flag is kept as a short, 1 for present and 0 for absent.
            Business_Logic.Common.DradeToKeyExists = (short)(exists ? 1 : 0);
            return exists;
        }

        /// <summary>
        /// True when a serial is stored for the product number.
        /// </summary>
        public bool IsThisProdRegistered(int number)
        {
            // Checking for the table first keeps the next query from failing on a database that
            // has no RR_AppKey.
            if (!IsRR_AppKeyExists())
                return false;
            using (SqlConnection sqlCN = Open())
            {
                // Convert.ToString turns both a missing row (null) and a NULL Code (DBNull) into
                // an empty string. A Code that holds only spaces also counts as not registered
                // after Trim.
                return Convert.ToString(GetSerial(sqlCN, number)).Trim().Length != 0;
            }
        }

        /// <summary>
        /// Hands the database fingerprint (name, creation dates of RR_AppKey and its constraints) and the store's name
        /// and address to the key class, which works out DatabaseKey and StoreKey from them.
        /// </summary>
        public void GetStoreDBKeys(KeyClass keyClass)
        {
            using (SqlConnection sqlCN = Open())
            {
                // The type must be known before GetStore, because it decides which table the name
                // and address come from.
                if (databaseType == DbTypeEnum.dbtypeUnknown)
                    ValidateDbType(sqlCN);
                // When RR_AppKey does not exist, this comes back with default Code and Data
                // values.
                crDatabase database = GetDatabase(sqlCN);
                keyClass.InitDataKey(database.Code, database.Data1, database.Data2, database.Data3);
                crStore store = GetStore(sqlCN);
                keyClass.InitStoreKey(store.Name, store.Address1, store.Address2, store.City, store.State, store.Zip, store.Country);
            }
        }

        /// <summary>
        /// Copies the store's name and address into the request sent to the key generator.
        /// </summary>
        public void GetStoreInfo(BOClientResponse ObjClient)
        {
            // Uses the public overload, so the connection is opened and closed there.
            crStore store = GetStore();
            ObjClient.StoreNm = store.Name;
            ObjClient.Address1 = store.Address1;
            ObjClient.Address2 = store.Address2;
            ObjClient.City = store.City;
            ObjClient.State = store.State;
            ObjClient.Zip = store.Zip;
            ObjClient.Country = store.Country;
        }

        /// <summary>
        /// Creates the licence table when it is missing and writes the store's name and address into the store row.
        /// </summary>
        public void InitStore(string Name, string Address1, string Address2, string City, string State, string Zip, string Country)
        {
            using (SqlConnection sqlCN = Open())
            {
                if (databaseType == DbTypeEnum.dbtypeUnknown)
                    ValidateDbType(sqlCN);
                // IF NOT EXISTS makes repeated calls harmless. The constraint names PK_RR_AppKey
                // and DF_RR_AppKey_Key are the ones GetDatabase reads creation dates from, so
                // renaming them changes the fingerprint.
                string sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                sql += "CREATE TABLE [dbo].[RR_AppKey] ( ";
                sql += "[ID] [int] NOT NULL, ";
                sql += "[Code] [nvarchar](255) NOT NULL CONSTRAINT [DF_RR_AppKey_Key] DEFAULT (''), ";
                sql += "[Version] [real] NOT NULL CONSTRAINT [DF_RR_AppKey_Version] DEFAULT ((0)), ";
                sql += "[ExtData] [ntext] NULL, ";
                sql += "CONSTRAINT [PK_RR_AppKey] PRIMARY KEY CLUSTERED ([ID] ASC) ";
                sql += ") ";
                // The create runs on its own, outside any transaction with the update below, so
                // the table stays created even if the update fails.
                SqlHelper.ExecuteNonQuery(sqlCN, CommandType.Text, sql);

                using (SqlCommand sqlCmd = sqlCN.CreateCommand())
                {
                    // Neither UPDATE has a WHERE clause, so every row of the chosen configuration
                    // table receives the values.
                    if (databaseType == DbTypeEnum.dbtypeHQ)
                        sqlCmd.CommandText = "UPDATE HQConfiguration SET HQName = @Name, HQAddress1 = @Address1, HQAddress2 = @Address2, HQCity = @City, HQState = @State, HQZip = @Zip, HQCountry = @Country ";
                    else
                        sqlCmd.CommandText = "UPDATE Configuration SET StoreName = @Name, StoreAddress1 = @Address1, StoreAddress2 = @Address2, StoreCity = @City, StoreState = @State, StoreZip = @Zip, StoreCountry = @Country ";
                    // The caller (WebServiceCaller.FillStoreObj) doubles the address's single quotes for SQL
                    // literals; as parameters they are stored as typed.
                    sqlCmd.Parameters.AddWithValue("@Name", (object)Name ?? DBNull.Value);
                    // Undoubles quotes before storing; for example "Baker''s Lane" becomes
                    // "Baker's Lane". A null argument is sent as DBNull.
                    sqlCmd.Parameters.AddWithValue("@Address1", (object)Address1?.Replace("''", "'") ?? DBNull.Value);
                    sqlCmd.Parameters.AddWithValue("@Address2", (object)Address2?.Replace("''", "'") ?? DBNull.Value);
                    sqlCmd.Parameters.AddWithValue("@City", (object)City?.Replace("''", "'") ?? DBNull.Value);
                    sqlCmd.Parameters.AddWithValue("@State", (object)State?.Replace("''", "'") ?? DBNull.Value);
                    sqlCmd.Parameters.AddWithValue("@Zip", (object)Zip?.Replace("''", "'") ?? DBNull.Value);
                    sqlCmd.Parameters.AddWithValue("@Country", (object)Country?.Replace("''", "'") ?? DBNull.Value);
                    // The affected row count is not checked, so an empty configuration table
                    // leaves nothing written and raises no error.
                    sqlCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Stores the serial issued by the key generator under the product number.
        /// </summary>
        public void RegisterSerial(BOClientResponse ObjClient)
        {
            // Same write as InsertMachinSpecific; only the caller's intent differs.
            SaveSerial(ObjClient.SoftwareId, ObjClient.Serial, ObjClient.Version);
        }

        /// <summary>
        /// Stores the serial of a machine-specific key under the product number.
        /// </summary>
        public void InsertMachinSpecific(BOClientResponse ObjClient)
        {
            SaveSerial(ObjClient.SoftwareId, ObjClient.Serial, ObjClient.Version);
        }

        /// <summary>
        /// Writes the serial and version sent by the server's synchronisation; false when nothing was written.
        /// </summary>
        public bool UpdateSynStore(Synchro ObjSynData)
        {
            // SaveSerial returns the rows affected by whichever UPDATE or INSERT ran, so a written
            // row gives 1.
            return SaveSerial(ObjSynData.Number, ObjSynData.Serial, ObjSynData.Version) > 0;
        }

        /// <summary>
        /// Fills the synchronisation request with the registered store (RRKC_Store) and the product's serial and
        /// version.
        /// </summary>
        public void GetSynReqData(Synchro SyncRequest)
        {
            using (SqlConnection sqlCN = Open())
            using (SqlCommand sqlCmd = sqlCN.CreateCommand())
            {
                // An empty RRKC_Store makes ExecuteScalar return null, and Convert.ToInt32(null)
                // gives 0. With several rows, the first one returned is used. StoreId and
                // CompanyId always get the same value.
                sqlCmd.CommandText = "SELECT StoreId FROM RRKC_Store";
                SyncRequest.StoreId = SyncRequest.CompanyId = Convert.ToInt32(sqlCmd.ExecuteScalar());
                // The command object is reused, so @ID is added only now, after the first query
                // ran without parameters.
                sqlCmd.CommandText = "SELECT Code, Version FROM RR_AppKey WHERE (ID = @ID)";
                sqlCmd.Parameters.AddWithValue("@ID", SyncRequest.Number);
                using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
                {
                    // When no serial row exists for the number, Serial and Version keep whatever
                    // the request already held.
                    if (dataReader.Read())
                    {
                        SyncRequest.Serial = Convert.ToString(dataReader.GetValue(0));
                        // The real column is rounded to a byte: 3.0 gives 3, and values above 255
                        // throw OverflowException.
                        SyncRequest.Version = Convert.ToByte(dataReader.GetValue(1));
                    }
                }
            }
        }

        /// <summary>
        /// The store's name and address from the first store row; empty texts for missing values.
        /// </summary>
        public crStore GetStore()
        {
            using (SqlConnection sqlCN = Open())
            {
                if (databaseType == DbTypeEnum.dbtypeUnknown)
                    ValidateDbType(sqlCN);
                return GetStore(sqlCN);
            }
        }

        /// <summary>
        /// The caller owns the returned open connection and must dispose it; every caller here does
        /// so with using.
        /// </summary>
        private SqlConnection Open()
        {
            SqlConnection sqlCN = new SqlConnection(connectionString);
            sqlCN.Open();
            return sqlCN;
        }

        private void ValidateDbType(SqlConnection sqlCN)
        {
            using (SqlCommand sqlCmd = sqlCN.CreateCommand())
            {
                // HQConfiguration is tested first, so a database that has both tables counts as
                // head office.
                sqlCmd.CommandText = "select id from sysobjects where id = object_id('[HQConfiguration]') and OBJECTPROPERTY(id, 'IsUserTable') = 1 ";
                if (sqlCmd.ExecuteScalar() != null)
                    databaseType = DbTypeEnum.dbtypeHQ;
                else
                {
                    sqlCmd.CommandText = "select id from sysobjects where id = object_id('[Configuration]') and OBJECTPROPERTY(id, 'IsUserTable') = 1 ";
                    if (sqlCmd.ExecuteScalar() != null)
                        databaseType = DbTypeEnum.dbtypeStore;
                }
            }
        }

        private crDatabase GetDatabase(SqlConnection sqlCN)
        {
            crDatabase database = new crDatabase();
            using (SqlCommand sqlCmd = sqlCN.CreateCommand())
            {
                sqlCmd.CommandText = "SELECT crdate from dbo.sysobjects where ID = OBJECT_ID('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1";
                object crdate = sqlCmd.ExecuteScalar();
                // A null crdate means RR_AppKey is missing, so the database name and constraint
                // dates are not read.
                if (crdate == null)
                    return database;
                // ToOADate gives days since 1899-12-30 as a double; for example 1900-01-01 00:00
                // becomes 2.0.
                database.Data1 = Convert.ToDateTime(crdate).ToOADate();
                sqlCmd.CommandText = "SELECT DB_NAME()";
                database.Code = Convert.ToString(sqlCmd.ExecuteScalar());
                // parent_obj lists the table's constraints. Type K marks the primary key and D a
                // default constraint; Trim removes the padding of the fixed-width type column.
                sqlCmd.CommandText = "SELECT type, name, crdate from dbo.sysobjects where parent_obj = OBJECT_ID('[dbo].[RR_AppKey]')";
                using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        string type = dataReader.GetString(0).Trim();
                        string name = dataReader.GetString(1).Trim();
                        // Only these two named constraints count. If either is missing, its Data
                        // value stays at the default of crDatabase.
                        if (type == "K" && name == "PK_RR_AppKey")
                            database.Data2 = dataReader.GetDateTime(2).ToOADate();
                        if (type == "D" && name == "DF_RR_AppKey_Key")
                            database.Data3 = dataReader.GetDateTime(2).ToOADate();
                    }
                }
            }
            return database;
        }

        private crStore GetStore(SqlConnection sqlCN)
        {
            crStore store = new crStore();
            using (SqlCommand sqlCmd = sqlCN.CreateCommand())
            {
                // Any type other than head office, unknown included, reads the Configuration
                // table.
                if (databaseType == DbTypeEnum.dbtypeHQ)
                    sqlCmd.CommandText = "SELECT HQName, HQAddress1, HQAddress2, HQCity, HQState, HQZip, HQCountry FROM HQConfiguration ";
                else
                    sqlCmd.CommandText = "SELECT StoreName, StoreAddress1, StoreAddress2, StoreCity, StoreState, StoreZip, StoreCountry FROM Configuration ";
                using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
                {
                    // Only the first row is read. With no row, the crStore is returned as newly
                    // constructed.
                    if (dataReader.Read())
                    {
                        store.Name = Convert.ToString(dataReader.GetValue(0));
                        store.Address1 = Convert.ToString(dataReader.GetValue(1));
                        store.Address2 = Convert.ToString(dataReader.GetValue(2));
                        store.City = Convert.ToString(dataReader.GetValue(3));
                        store.State = Convert.ToString(dataReader.GetValue(4));
                        store.Zip = Convert.ToString(dataReader.GetValue(5));
                        store.Country = Convert.ToString(dataReader.GetValue(6));
                    }
                }
            }
            return store;
        }

        private object GetSerial(SqlConnection sqlCN, long number)
        {
            using (SqlCommand sqlCmd = sqlCN.CreateCommand())
            {
                sqlCmd.CommandText = "SELECT Code From RR_AppKey Where (ID = @ID)";
                // The long is narrowed to int without a range check; in the default unchecked
                // context 4294967297 becomes 1.
                sqlCmd.Parameters.AddWithValue("@ID", (int)number);
                return sqlCmd.ExecuteScalar();
            }
        }

        private int SaveSerial(long number, string serial, double version)
        {
            using (SqlConnection sqlCN = Open())
            using (SqlCommand sqlCmd = sqlCN.CreateCommand())
            {
                // The IF EXISTS branch keeps one row per ID, and ExtData is left untouched on both
                // paths.
                sqlCmd.CommandText = "IF EXISTS (SELECT ID FROM RR_AppKey WHERE ID = @ID) UPDATE RR_AppKey SET Code = @Code, Version = @Version WHERE ID = @ID ELSE INSERT INTO RR_AppKey (ID, Code, Version) VALUES (@ID, @Code, @Version)";
                sqlCmd.Parameters.AddWithValue("@ID", (int)number);
                // A null serial is stored as an empty Code, which IsThisProdRegistered reads as
                // not registered.
                sqlCmd.Parameters.AddWithValue("@Code", (object)serial ?? string.Empty);
                // Narrowed to float to match the real column, so a version such as 1.1 is stored
                // as the nearest float value.
                sqlCmd.Parameters.AddWithValue("@Version", (float)version);
                return sqlCmd.ExecuteNonQuery();
            }
        }
    }
}
