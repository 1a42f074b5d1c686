/*
 * Checks a licence held in a SQL Server database. Key.Validate opens a connection from the
 * caller's string and decides whether the database is an HQ or a store one by which configuration
 * table exists. It then gathers a fingerprint of the RR_AppKey table (database name and the
 * creation times of the table, its primary key and its default constraint), the serial code stored
 * under SoftwareID, and the store's name and address. These feed a KeyClass in the order
 * InitDataKey, InitStoreKey, Validate. If that fails, store text kept in the RR_AppKey row with ID
 * 0 is passed through Decrypt and tried instead, then written back to the configuration table when
 * it validates.
 */
namespace CYVANO.KeyMgt11
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	using rr.softlock14;

	/// <summary>
	/// Fingerprint built by GetDatabase: Code is the database name, and Data1 to Data3 are creation
	/// times as OLE Automation dates, left at 0 when the matching object is not found.
	/// </summary>
	internal class crDatabase
	{
		public string Code;
		public double Data1;
		public double Data2;
		public double Data3;
	}

	/// <summary>
	/// Name and address filled either from the configuration table by GetStore or from
	/// newline-separated text by GetStoreText; fields stay null when no row or line supplies them.
	/// </summary>
	public class crStore
	{
		public string Name;
		public string Address1;
		public string Address2;
		public string City;
		public string State;
		public string Zip;
		public string Country;
	}

	/// <summary>
	/// Set by ValidateDbType, and also selects which table GetStore and UpdateStore use.
	/// </summary>
	public enum DbTypeEnum
	{
		dbtypeUnknown = 0,
		dbtypeStore =	1,
		dbtypeHQ =		2
	}

	public class Key
	{
		/// <summary>
		/// Passed as the key argument to keyClass.Decrypt when reading the replacement store text.
		/// </summary>
		private const string CONST_APP_KEY = "APP_KEY_PLACEHOLDER";

		/// <summary>
		/// Kept between calls: once set, by the caller or by detection, Validate skips detection.
		/// </summary>
		private DbTypeEnum	databaseType;
		private int			softwareID;
		private string		softwareKey;

		public Key()
		{
		}

		#region Properties

		public DbTypeEnum DatabaseType
		{
			get { return databaseType; }
			set { databaseType = value; }
		}

		public int SoftwareID
		{
			get { return softwareID; }
			set { softwareID = value; }
		}

		public string SoftwareKey
		{
			get { return softwareKey; }
			set { softwareKey = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns true only when keyClass.Validate accepts the key, which also fills ExpireDate,
		/// Version and Options. Reason ends as 1 when an argument or property is missing or opening
		/// fails, 3 when RR_AppKey is absent, 4 when no serial code is stored, 5 when InitDataKey
		/// refuses the fingerprint, 6 or 7 when the fallback store text is missing or refused, and
		/// 2 otherwise, which covers success, an unknown database type and a failed final Validate.
		/// </summary>
		public bool Validate(string CN, ref DateTime ExpireDate, ref byte Version, ref byte Options, ref int Reason)
		{
			KeyClass keyClass;
			string serialKey;
			string storeData;
			float storeVersion;
			bool result = false;
			crStore store;
			crDatabase database;

			Reason = 1;
			
			// Each of these returns false with Reason 1 before any connection is opened.
			if (CN == null || CN == string.Empty) return result;
			if (softwareKey == null || softwareKey == string.Empty) return result;
			if (softwareID == 0) return result;

			using (SqlConnection sqlCN = new SqlConnection(CN)) 
			{
				sqlCN.Open();

				Reason = 2;

				// validate database type
				if (databaseType == DbTypeEnum.dbtypeUnknown)
					ValidateDbType(sqlCN);
				if (databaseType == DbTypeEnum.dbtypeUnknown)
					return result;

				// get database information
				database = GetDatabase(sqlCN);
				// Data1 is 0 only when RR_AppKey was not found, so all later queries are skipped.
				if (database.Data1 != 0)
				{
					serialKey = GetSerialKey(sqlCN);
					if (serialKey != null && serialKey != string.Empty)
					{
						keyClass = new KeyClass(); 
						keyClass.LicenceKey = serialKey;
						keyClass.SoftwareKey = softwareKey;
						if (keyClass.InitDataKey(database.Code, database.Data1, database.Data2, database.Data3))
						{
							store = GetStore(sqlCN);
							if (keyClass.InitStoreKey(store.Name, store.Address1, store.Address2, store.City, store.State, store.Zip, store.Country))
								result = keyClass.Validate(ref ExpireDate, ref Version, ref Options);
							// The first attempt uses the address currently in the configuration
							// table; on failure the stored replacement text is tried instead.
							if (!result)
							{
								// get new store information
								GetStoreData(sqlCN, out storeData, out storeVersion);
								if (storeData != null && storeData != string.Empty)
								{
									// The third Decrypt argument is true only when the stored
									// version is exactly 1.0.
									store = GetStoreText(keyClass.Decrypt(storeData, CONST_APP_KEY, storeVersion == 1.0));
									if (keyClass.InitStoreKey(store.Name, store.Address1, store.Address2, store.City, store.State, store.Zip, store.Country))
									{
										result = keyClass.Validate(ref ExpireDate, ref Version, ref Options);
										// Writing back only after success means a later call reads
										// the accepted address and can validate on its first
										// attempt.
										if (result)
											UpdateStore(sqlCN, store);
									}
									else
										Reason = 7;
								}
								else
									Reason = 6;
							}
						}
						else
							Reason = 5;
					}
					else
						Reason = 4;
				}
				else
					Reason = 3;
			}

			return result;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// HQConfiguration is checked first, so a database holding both tables counts as HQ; with
		/// neither, databaseType stays unknown.
		/// </summary>
		private void ValidateDbType(SqlConnection sqlCN)
		{
			using (SqlCommand sqlCmd = sqlCN.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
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

		/// <summary>
		/// Runs three queries on one command: the sysobjects row for RR_AppKey gives its creation
		/// time, DB_NAME() gives Code, and the objects whose parent is RR_AppKey give Data2 from
		/// PK_RR_AppKey and Data3 from DF_RR_AppKey_Key.
		/// </summary>
		private crDatabase GetDatabase(SqlConnection sqlCN)
		{
			int createDateIndex = 0;
			int typeIndex = 0;
			int nameIndex = 0;
			string type;
			string name;
			crDatabase database = new crDatabase();
			SqlCommand sqlCmd = sqlCN.CreateCommand();

			try
			{
				// get table info
				sqlCmd.CommandType = CommandType.Text;
				sqlCmd.CommandText =
@"SELECT * from dbo.sysobjects where ID = OBJECT_ID('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1";
				using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
				{
					if (dataReader.Read())
					{
						// These ordinals are reused for the third query, which also selects every
						// column of sysobjects and so has the same column order.
						createDateIndex = dataReader.GetOrdinal("crdate");
						typeIndex = dataReader.GetOrdinal("type");
						nameIndex = dataReader.GetOrdinal("name");
						// ToOADate gives days since the OLE Automation epoch with the time of day
						// as a fraction, so a table created at noon yields a value ending in .5.
						database.Data1 = dataReader.GetDateTime(createDateIndex).ToOADate();
					}
				}

				if (database.Data1 != 0)
				{
					// get database info
					sqlCmd.CommandText = "SELECT DB_ID() AS DBID, DB_NAME() AS DBNAME, HOST_ID() AS HOSTID, HOST_NAME() AS HOSTNAME";
					using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
					{
						if (dataReader.Read())
							database.Code = dataReader.GetString(dataReader.GetOrdinal("DBNAME"));
					}

					// get other data info
					sqlCmd.CommandText =
@"SELECT * from dbo.sysobjects where parent_obj = OBJECT_ID('[dbo].[RR_AppKey]')";
					using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
					{
						while(dataReader.Read())
						{
							// Trim removes padding so the comparisons match exact values such as
							// "K" and "D".
							type = dataReader.GetString(typeIndex).Trim();
							name = dataReader.GetString(nameIndex).Trim();
							if (type == "K" && name == "PK_RR_AppKey")
								database.Data2 = dataReader.GetDateTime(createDateIndex).ToOADate();
							if (type == "D" && name == "DF_RR_AppKey_Key")
								database.Data3 = dataReader.GetDateTime(createDateIndex).ToOADate();
						}
					}

				}
			}
			finally
			{
				if (sqlCmd != null)
					sqlCmd.Dispose();
			}

			return database;
		}

		/// <summary>
		/// Reads only the first row, with GetString on each column, so every column read must hold
		/// a non-null string.
		/// </summary>
		private crStore GetStore(SqlConnection sqlCN)
		{
			crStore store = new crStore();
			using (SqlCommand sqlCmd = sqlCN.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
				if (databaseType == DbTypeEnum.dbtypeHQ)
					sqlCmd.CommandText = "SELECT HQName, HQAddress1, HQAddress2, HQCity, HQState, HQZip, HQCountry FROM HQConfiguration ";
				else
					sqlCmd.CommandText = "SELECT StoreName, StoreAddress1, StoreAddress2, StoreCity, StoreState, StoreZip, StoreCountry FROM Configuration ";
				using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
				{
					if (dataReader.Read())
					{
						store.Name = dataReader.GetString(0);
						store.Address1 = dataReader.GetString(1);
						store.Address2 = dataReader.GetString(2);
						store.City = dataReader.GetString(3);
						store.State = dataReader.GetString(4);
						store.Zip = dataReader.GetString(5);
						store.Country = dataReader.GetString(6);
					}
				}
			}
			return store;
		}

		/// <summary>
		/// Convert.ToString turns a missing row or a NULL Code into an empty string, which Validate
		/// reports as Reason 4.
		/// </summary>
		private string GetSerialKey(SqlConnection sqlCN)
		{
			using (SqlCommand sqlCmd = sqlCN.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
				sqlCmd.CommandText = "SELECT Code From RR_AppKey Where (ID = @ID)";
				sqlCmd.Parameters.Add(new SqlParameter("@ID", (object)softwareID));
				return Convert.ToString(sqlCmd.ExecuteScalar());
			}
		}

		/// <summary>
		/// Reads the RR_AppKey row with ID 0; with no row, version stays 0 and data null, and a
		/// NULL ExtData also leaves data null, both leading to Reason 6.
		/// </summary>
		private void GetStoreData(SqlConnection sqlCN, out string data, out float version)
		{
			version = 0;
			data = null;

			using (SqlCommand sqlCmd = sqlCN.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
				sqlCmd.CommandText = "SELECT Version, ExtData From RR_AppKey WHERE (ID = 0)";
				using (SqlDataReader dataReader = sqlCmd.ExecuteReader())
				{
					if (dataReader.Read())
					{
						version = dataReader.GetFloat(0);
						if (!dataReader.IsDBNull(1))
							data = dataReader.GetString(1);
					}
				}
			}
		}

		/// <summary>
		/// Splits on '\n' and assigns lines in field order from Name to Country; for "A\nB\nC" Name
		/// is A, Address1 B, Address2 C, and the remaining fields stay null.
		/// </summary>
		private crStore GetStoreText(string text)
		{
			crStore store = new crStore();

			if (text != null && text != string.Empty)
			{
				string[] strs = text.Split('\n');
				if (strs != null)
				{
					if (strs.Length > 0)
						store.Name = strs[0];
					if (strs.Length > 1)
						store.Address1 = strs[1];
					if (strs.Length > 2)
						store.Address2 = strs[2];
					if (strs.Length > 3)
						store.City = strs[3];
					if (strs.Length > 4)
						store.State = strs[4];
					if (strs.Length > 5)
						store.Zip = strs[5];
					if (strs.Length > 6)
						store.Country = strs[6];
				}
			}

			return store;
		}

		/// <summary>
		/// The UPDATE has no WHERE clause, so it rewrites every row of the chosen configuration
		/// table with the validated address.
		/// </summary>
		private void UpdateStore(SqlConnection sqlCN, crStore store)
		{
			using (SqlCommand sqlCmd = sqlCN.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
				if (databaseType == DbTypeEnum.dbtypeHQ)
					sqlCmd.CommandText = "UPDATE HQConfiguration SET HQName = @Name, HQAddress1 = @Address1, HQAddress2 = @Address2, HQCity = @City, HQState = @State, HQZip = @Zip, HQCountry = @Country ";
				else
					sqlCmd.CommandText = "UPDATE Configuration SET StoreName = @Name, StoreAddress1 = @Address1, StoreAddress2 = @Address2, StoreCity = @City, StoreState = @State, StoreZip = @Zip, StoreCountry = @Country ";
				sqlCmd.Parameters.Add(new SqlParameter("@Name", (object)store.Name));
				sqlCmd.Parameters.Add(new SqlParameter("@Address1", (object)store.Address1));
				sqlCmd.Parameters.Add(new SqlParameter("@Address2", (object)store.Address2));
				sqlCmd.Parameters.Add(new SqlParameter("@City", (object)store.City));
				sqlCmd.Parameters.Add(new SqlParameter("@State", (object)store.State));
				sqlCmd.Parameters.Add(new SqlParameter("@Zip", (object)store.Zip));
				sqlCmd.Parameters.Add(new SqlParameter("@Country", (object)store.Country));
				sqlCmd.ExecuteNonQuery();
			}
		}

		#endregion
	}
}
