/*
 * Answers schema questions against SQL Server: whether a table exists, and whether a column exists
 * in a dbo table. The constructor gets a Session from Session.Create. Table checks take their SQL
 * text from the session's SQL member and run it on the caller's open connection. Column checks
 * hand a prepared command to the session's Database member. Callers may pass a transaction for the
 * commands to join.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace CYVANO.User.Rules
{
    public class Configuration
    {
        #region Instance Variables
        public Session _objSession;
        #endregion


        #region Constructors
        public Configuration()
        {
            _objSession = Session.Create();
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Returns true when the SQL that CheckTable builds in SimpleCheck mode yields at least one
        /// row. The reader is closed on both paths, so the connection is free for its next command.
        /// </summary>
        public bool CheckSingleTable(SqlConnection con, string strTableName)
        {
            SqlCommand cmd = new SqlCommand(_objSession.SQL.CheckTable(strTableName,ProgReference.enCheckTableMode.SimpleCheck), con);
            SqlDataReader reader;
            reader = cmd.ExecuteReader();
            if (!reader.HasRows)
            {
                reader.Close();
                return false;
            }
            reader.Close();
            return true;
        }

        /// <summary>
        /// Check that a table exists
        /// </summary>
        /// <param name="con">Database connection</param>
        /// <param name="strTableName">Table Name</param>
        /// <param name="tran">SQL Transaction</param>
        public bool CheckSingleTable(SqlConnection con, string strTableName, SqlTransaction tran)
        {
            // Same check, but the command joins tran, which SqlClient requires while the
            // connection has a pending transaction.
            SqlCommand cmd = new SqlCommand(_objSession.SQL.CheckTable(strTableName, ProgReference.enCheckTableMode.SimpleCheck), con,tran);
            SqlDataReader reader;
            reader = cmd.ExecuteReader();
            if (!reader.HasRows)
            {
                reader.Close();
                return false;
            }
            reader.Close();
            return true;
        }

        public string DoQuotes(string strIn)
        {
            // Doubling each apostrophe makes a valid T-SQL literal: O'Brien becomes 'O''Brien',
            // and an empty input becomes two quotes.
            strIn = strIn.Replace("'", "''");
            return "'" + strIn + "'";
        }

        public bool IsColumnExists(SqlConnection con, string ColumnName, string TableName)
        {
            // Passing null runs the command outside any transaction.
            return IsColumnExists(con, ColumnName, TableName, null);
        }

        public bool IsColumnExists(SqlConnection con, string ColumnName, string TableName, SqlTransaction tran)
        {
            DataSet rsData;
            string strSQL;
            SqlCommand comClk = null;

            bool bolRet = false;

            // The column name is embedded as a quoted literal. The table name arrives as
            // @TableName and is bracketed inside the SQL, so Orders resolves as
            // Object_ID(N'[dbo].[Orders]'). Any matching syscolumns row means the column exists.
            strSQL = "SELECT * FROM [dbo].[syscolumns] WHERE name = " + DoQuotes(ColumnName.Trim()) +
                                                 " and ID = (Select ID from [dbo].[sysobjects] where " +
                                                 "[ID] = Object_ID(N'[dbo].[' + @TableName + N']' )) ";
            
            comClk = new SqlCommand();
            comClk.Connection = con;
            comClk.CommandType = CommandType.Text;
            comClk.CommandText = strSQL;
            // Zero disables the command timeout.
            comClk.CommandTimeout = 0;
            comClk.Transaction = tran;
            comClk.Parameters.Add("@TableName", SqlDbType.NVarChar, 4000).Value = TableName.Trim();
            comClk.Prepare();

            rsData = _objSession.Database.GetDataSet(comClk);

            if (rsData.Tables[0].Rows.Count > 0)
            {
                bolRet = true;
            }

            return bolRet;
        }

        #endregion

        
    }
}
