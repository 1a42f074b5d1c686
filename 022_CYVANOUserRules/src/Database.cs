using System;
using System.Data;
using System.Data.SqlClient;

namespace CYVANO.User.Rules
{
    /// <summary>
    /// Holds the connection string and fills data sets from prepared commands. A command carries
    /// its own connection (and transaction); SqlDataAdapter opens and closes it when it is closed.
    /// </summary>
    public class Database
    {
        #region Instance Variables
        private string _strConnectionString = "";
        #endregion


        #region Properties
        public string ConnectionString
        {
            set { _strConnectionString = value; }
            get { return _strConnectionString; }
        }
        #endregion


        #region Public Methods
        public DataSet GetDataSet(SqlCommand cmd)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(ds);
            }
            return ds;
        }

        public void FillListDataSet(DataSet ds, SqlCommand cmd, string strTableName)
        {
            FillListDataSet(ds, cmd, new string[] { strTableName });
        }

        /// <summary>
        /// Result set i of the command goes into the table named strTableNames[i].
        /// </summary>
        public void FillListDataSet(DataSet ds, SqlCommand cmd, string[] strTableNames)
        {
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                for (int i = 0; i < strTableNames.Length; i++)
                {
                    da.TableMappings.Add(i == 0 ? "Table" : "Table" + i, strTableNames[i]);
                }
                da.Fill(ds);
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
        }
        #endregion
    }
}
