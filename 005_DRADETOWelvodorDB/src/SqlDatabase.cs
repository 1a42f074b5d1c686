using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Globalization;
using DRADETO.Welvodor.Common;
namespace DRADETO.Welvodor.DB
{
    /// <summary>
    ///     SQL server connection Class.
    /// </summary>
    public class SqlDatabase
    {
        /// <summary>
        /// Prefix that BuildParamName adds to parameter names that lack it.
        /// </summary>
        public const char ParameterToken = '@'; // T-SQL
        public const char SearchWildCard = '%';

        #region プロパティ
        #region フィールド
        private string connectionString;
        private string name;
        private string features;
        private SqlDatabaseScope defaultScope;
        private Version version;
        #endregion

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Features
        {
            get { return features; }
        }
        /// <summary>
        /// 指定されたデータベースインスタンスがデフォルトのデータベースであるかどうかを返す。
        /// </summary>
        public bool IsDefault
        {
            // Ordinal, case-sensitive match against DefaultName. It decides where this thread's
            // shared scope is stored: the default database uses a thread-static field, and every
            // other name uses a named thread data slot.
            get { return name == DefaultName; }
        }

        public bool SQL2005
        {
            get
            {
                // The version string is fetched once per instance, on first read, and then cached;
                // later reads do not call Helper.TestConnection again. Version's constructor
                // throws if the returned text is not in major.minor form.
                if (version == null)
                {
                    version = new Version(Helper.TestConnection(connectionString));
                }
                return version.Major > 8;
            }
        }

        public SqlDatabaseScope DefaultScope
        {
            get
            {
                // A shared scope registered on this thread for this database wins. Otherwise the
                // per-instance default scope is used; it holds no connection, so commands run
                // through it open and close their own.
                SqlDatabaseScope scope = SqlDatabaseScope.GetCurrent(this);
                if (scope == null)
                {
                    return defaultScope;
                }
                return scope;
            }
        }

        public const string DefaultName = "DATABASE";
        #endregion

        #region ctor

        public SqlDatabase(string connectionString)
            : this(connectionString, DefaultName, null)
        {
        }

        public SqlDatabase(string connectionString, string features)
            : this(connectionString, DefaultName, features)
        {
        }

        public SqlDatabase(string connectionString, string name, string features)
        {
            // Both checks throw ArgumentNullException for an empty string as well. features may be
            // null.
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentNullException("connectionString");
            }

            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            this.connectionString = connectionString;
            this.name = name;
            this.features = features;

            // Created once per instance and never given a connection or transaction.
            defaultScope = new SqlDatabaseScope(this);
            version = null;
        }
        #endregion

        #region 公開メソッド
        #region Scope
        /// <summary>
        /// Inside a shared scope on this thread, the returned object runs on that scope's
        /// connection and transaction. Otherwise it opens a dedicated connection that its Dispose
        /// closes.
        /// </summary>
        public SqlDatabaseConnection CreateConnection()
        {
            return SqlDatabaseScope.Open(this);
        }

        public SqlDatabaseScope CreateScope(bool shared)
        {
            // A scope already registered for this database on this thread is reused and its
            // nesting level raised, whatever shared says; only a new scope starts a transaction.
            // Only shared scopes are registered, so later calls never join a one-time scope.
            return SqlDatabaseScope.Create(this, shared, SqlDatabaseTranManager.Default);
        }

        public void ReleaseScope()
        {
            // Rolls back and closes this thread's current shared scope at once, however many
            // nested scopes are still open.
            SqlDatabaseScope.Release(this);
        }
        #endregion

        #region コネクション

        /// <summary>
        /// The caller owns the open connection and must close it. If Open fails, the connection
        /// object is closed before rethrowing.
        /// </summary>
        internal SqlConnection OpenConnection()
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(ConnectionString);
                conn.Open();
            }
            catch
            {
                if (conn != null)
                    conn.Close();

                throw;
            }

            return conn;
        }
        #endregion

        #region Transaction
        /// <summary>
        /// On success the caller owns both the transaction and its connection; disposing the
        /// transaction does not close the connection.
        /// </summary>
        public SqlTransaction BeginTransaction(IsolationLevel level)
        {
            SqlConnection conn = null;
            SqlTransaction trans = null;
            try
            {
                conn = new SqlConnection(ConnectionString);
                conn.Open();
                trans = conn.BeginTransaction(level);
            }
            catch
            {
                if (trans != null)
                    trans.Dispose();

                if (conn != null)
                    conn.Close();

                throw;
            }

            return trans;
        }

        #endregion
        #endregion

        #region Command

        internal SqlDataAdapter GetDataAdapter()
        {
            return new SqlDataAdapter();
        }
        public SqlCommand GetStoredProcCommand(string storedProcedureName)
        {
            // The returned command has no parameters; callers add them or use DiscoverParameters.
            if (string.IsNullOrEmpty(storedProcedureName))
            {
                throw new ArgumentException(
                    ResSysText.ExceptionNullOrEmptyString, "storedProcedureName");
            }

            return this.CreateCommandByCommandType(
                CommandType.StoredProcedure, storedProcedureName);
        }


        /// <summary>
        /// Create a DBCommand object for calling a stored procedure from
        /// supplied parameter arrays.
        /// </summary>
        public SqlCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            if (string.IsNullOrEmpty(storedProcedureName))
            {
                throw new ArgumentException(
                    ResSysText.ExceptionNullOrEmptyString, "storedProcedureName");
            }

            // Parameters come from parameterCache, a static field shared by every SqlDatabase
            // instance.
            SqlCommand dbCommand = this.CreateCommandByCommandType(CommandType.StoredProcedure, storedProcedureName);
            parameterCache.SetParameters(dbCommand, this);

            // The first parameter is treated as the return value and not counted. Example: a
            // procedure with a return value and three arguments yields four parameters, so exactly
            // three values are required.
            if (!this.SameNumberOfParametersAndValues(dbCommand, parameterValues))
            {
                throw new InvalidOperationException(
                    ResSysText.ExceptionMessageParameterMatchFailure);
            }

            // Values are matched by position: values[0] goes to Parameters[1], values[1] to
            // Parameters[2], and so on; null is sent as DBNull.
            this.AssignParameterValues(dbCommand, parameterValues);

            return dbCommand;

        }

        /// <summary>
        /// Create a DBCommand object for calling a stored procedure from
        /// discovery data.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// storedProcedureName is null or empty.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// sourceColumns is null.
        /// </exception>
        public SqlCommand GetStoredProcCommandWithSourceColumns(
            string storedProcedureName, params string[] sourceColumns)
        {
            if (string.IsNullOrEmpty(storedProcedureName))
            {
                throw new ArgumentException(
                    ResSysText.ExceptionNullOrEmptyString, "storedProcedureName");
            }
            if (sourceColumns == null)
            {
                throw new ArgumentNullException("sourceColumns");
            }

            SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName);
            // The parameters are derived from the server on every call; this path does not use the
            // parameter cache.
            this.DiscoverParameters(dbCommand);

            int copyOfSourceColumns = 0;
            // Columns are consumed in order, only by Input and InputOutput parameters;
            // return-value and Output parameters are skipped. Fewer columns than such parameters
            // throws IndexOutOfRangeException; extra columns are ignored.
            foreach (SqlParameter parameter in dbCommand.Parameters)
            {
                if ((parameter.Direction == ParameterDirection.Input) |
                    (parameter.Direction == ParameterDirection.InputOutput))
                {
                    parameter.SourceColumn = sourceColumns[copyOfSourceColumns];
                    copyOfSourceColumns++;
                }
            }
            return dbCommand;

        }

        /// <summary>
        /// Create a DBCommand object for a SQL statement.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// query is null or empty.
        /// </exception>
        public SqlCommand GetSqlStringCommand(string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                throw new ArgumentException(
                    ResSysText.ExceptionNullOrEmptyString, "query");
            }

            return this.CreateCommandByCommandType(CommandType.Text, query);
        }

        public SqlCommand GetSqlStringCommand()
        {
            // CommandText is null; the caller must set it before executing.
            return this.CreateCommandByCommandType(CommandType.Text, null);
        }

        /// <summary>
        /// Create a DBCommand object for the given CommandType and command text.
        /// </summary>
        private SqlCommand CreateCommandByCommandType(
            CommandType commandType, string commandText)
        {
            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandType = commandType;
            dbCommand.CommandText = commandText;
            return dbCommand;
        }

        #endregion

        #region LoadDataSet

        /// <summary>
        /// Fills a DataSet with the result of a DBCommand object.
        /// </summary>
        public void LoadDataSet(SqlCommand command, DataSet dataSet, string tableName)
        {
            this.LoadDataSet(command, dataSet, new string[] { tableName });
        }

        internal void LoadDataSet(SqlCommand command, DataSet dataSet, string tableName, SqlDatabaseScope scope)
        {
            this.LoadDataSet(command, dataSet, new string[] { tableName }, scope);
        }

        public void LoadDataSet(SqlCommand command, DataSet dataSet, string[] tableNames)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            // The connection is opened here and closed in the finally block even when the fill
            // throws. The command is detached afterwards so it can be reused.
            SqlConnection conn = OpenConnection();
            this.PrepareCommand(command, conn);
            try
            {
                this.DoLoadDataSet(command, dataSet, tableNames);

            }
            finally
            {
                this.ReleaseCommand(command);
                conn.Close();
            }
        }

        internal void LoadDataSet(SqlCommand command, DataSet dataSet, string[] tableNames, SqlDatabaseScope scope)
        {
            // The scope keeps its connection and transaction open afterwards; only the command is
            // detached.
            this.PrepareCommand(command, scope);
            try
            {
                this.DoLoadDataSet(command, dataSet, tableNames);
            }
            finally
            {
                this.ReleaseCommand(command);
            }
        }

        /// <summary>
        /// Fills a DataSet with the result of a DBCommand object for a stored procedure.
        /// </summary>

        public void LoadDataSet(string storedProcedureName, DataSet dataSet, string[] tableNames, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                LoadDataSet(dbCommand, dataSet, tableNames);
            }
        }

        internal void LoadDataSet(SqlDatabaseScope scope, string storedProcedureName, DataSet dataSet, string[] tableNames, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                LoadDataSet(dbCommand, dataSet, tableNames, scope);
            }
        }

        /// <summary>
        /// Fills a DataSet with the result of a DBCommand object for a SQL statement.
        /// </summary>

        public void LoadDataSet(
            CommandType commandType, string commandText, DataSet dataSet, string[] tableNames)
        {
            using (SqlCommand dbCommand = CreateCommandByCommandType(commandType, commandText))
            {
                this.LoadDataSet(dbCommand, dataSet, tableNames);
            }
        }

        public void LoadDataSet(
            SqlDatabaseScope scope, CommandType commandType, string commandText, DataSet dataSet, string[] tableNames)
        {
            using (SqlCommand dbCommand = CreateCommandByCommandType(commandType, commandText))
            {
                this.LoadDataSet(dbCommand, dataSet, tableNames, scope);
            }
        }
        private void DoLoadDataSet(SqlCommand command, DataSet dataSet, string[] tableNames)
        {
            // All names are validated before the command runs, so a bad entry never causes a round
            // trip.
            if (tableNames == null)
            {
                throw new ArgumentNullException("tableNames");
            }

            if (tableNames.Length == 0)
            {
                throw new ArgumentException(
                    ResSysText.ExceptionTableNameArrayEmpty, "tableNames");
            }

            for (int i = 0; i < tableNames.Length; i++)
            {
                if (string.IsNullOrEmpty(tableNames[i]))
                {
                    throw new ArgumentException(
                        ResSysText.ExceptionNullOrEmptyString, "tableNames[" + i + "]");
                }
            }

            using (SqlDataAdapter dataAdapter = this.GetDataAdapter())
            {
                dataAdapter.SelectCommand = command;

                // Fill names result sets Table, Table1, Table2 and so on. Example: {"Orders",
                // "Lines"} maps Table to Orders and Table1 to Lines. Result sets beyond the array
                // keep their default names, and a mapping with no matching result set creates no
                // table.
                string systemCreatedTableNameRoot = "Table";
                for (int i = 0; i < tableNames.Length; i++)
                {
                    string systemCreatedTableName = ((i == 0)
                        ? systemCreatedTableNameRoot
                        : systemCreatedTableNameRoot + i);
                    dataAdapter.TableMappings.Add(systemCreatedTableName, tableNames[i]);
                }

                // AcceptChangesDuringFill, the default value, is true.
                // This has the effect of making all the fetched rows appear to be
                // unchanged. If acceptChangesDuringFill is false, the rows
                // will still be in 'added' state. As this method is exposed
                // as a form of fetching data, they need to be seen as unchanged.
                dataAdapter.Fill(dataSet);
            }
        }
        #endregion

        #region ExecuteDataSet


        /// <summary>
        /// Executes the DBCommand object and returns a DataSet.
        /// </summary>
        public DataSet ExecuteDataSet(SqlCommand command)
        {
            DataSet dataSet = new DataSet();
            // The invariant locale keeps sorting and string comparison in the DataSet independent
            // of the calling thread's culture.
            dataSet.Locale = CultureInfo.InvariantCulture;
            // A CommandTimeout of 0 waits indefinitely. PrepareCommand sets it to 0 again, so a
            // timeout the caller set on the command is always overwritten on every execution path.
            command.CommandTimeout = 0;
            // Only the first result set is mapped, to "Table"; Fill names any further ones Table1,
            // Table2 and so on.
            this.LoadDataSet(command, dataSet, "Table");
            return dataSet;
        }

        internal DataSet ExecuteDataSet(SqlCommand command, SqlDatabaseScope scope)
        {
            DataSet dataSet = new DataSet();
            dataSet.Locale = CultureInfo.InvariantCulture;
            command.CommandTimeout = 0;
            this.LoadDataSet(command, dataSet, "Table", scope);
            return dataSet;
        }

        /// <summary>
        /// Executes a stored procedure and returns a DataSet.
        /// </summary>
        public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteDataSet(dbCommand);
            }
        }

        internal DataSet ExecuteDataSet(SqlDatabaseScope scope, string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteDataSet(dbCommand, scope);
            }
        }
        /// <summary>
        /// Executes a SQL statement and returns a DataSet.
        /// </summary>
        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand = this.CreateCommandByCommandType(commandType, commandText))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteDataSet(dbCommand);
            }
        }

        internal DataSet ExecuteDataSet(SqlDatabaseScope scope, CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand = this.CreateCommandByCommandType(commandType, commandText))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteDataSet(dbCommand, scope);
            }
        }

        #endregion

        #region ExecuteScalar

        /// <summary>
        /// Executes the DBCommand and returns the first column of the first row in the 
        /// result set returned by the database.
        /// </summary>
        public object ExecuteScalar(SqlCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            SqlConnection conn = OpenConnection();
            this.PrepareCommand(command, conn);
            try
            {
                // Returns null when there is no row, and DBNull.Value when the first column is
                // NULL.
                return this.DoExecuteScalar(command);
            }
            finally
            {
                this.ReleaseCommand(command);
                conn.Close();
            }
        }

        internal object ExecuteScalar(SqlDatabaseScope scope, SqlCommand command)
        {
            this.PrepareCommand(command, scope);
            try
            {
                return this.DoExecuteScalar(command);
            }
            finally
            {
                this.ReleaseCommand(command);
            }
        }

        /// <summary>
        /// Executes a stored procedure and returns the first column of the first row 
        /// in the result set returned by the database.
        /// </summary>
        public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                return this.ExecuteScalar(dbCommand);
            }
        }

        internal object ExecuteScalar(SqlDatabaseScope scope, string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                return ExecuteScalar(scope, dbCommand);
            }
        }

        /// <summary>
        /// Executes a SQL statement and returns the first column of the first row 
        /// in the result set returned by the database.
        /// </summary>
        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand =
                this.CreateCommandByCommandType(commandType, commandText))
            {
                return this.ExecuteScalar(dbCommand);
            }
        }

        internal object ExecuteScalar(SqlDatabaseScope scope, CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand =
                this.CreateCommandByCommandType(commandType, commandText))
            {
                return this.ExecuteScalar(scope, dbCommand);
            }
        }

        private object DoExecuteScalar(SqlCommand command)
        {
            return command.ExecuteScalar();
        }

        #endregion

        #region ExecuteNonQuery

        /// <summary>
        /// Executes the DBCommand and returns the number of rows affected.
        /// </summary>
        public int ExecuteNonQuery(SqlCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            SqlConnection conn = OpenConnection();
            this.PrepareCommand(command, conn);
            try
            {
                // Returns -1 when the statement reports no row count, for example with SET NOCOUNT
                // ON or for statements other than INSERT, UPDATE and DELETE.
                return this.DoExecuteNonQuery(command);
            }
            finally
            {
                this.ReleaseCommand(command);
                conn.Close();
            }
        }

        internal int ExecuteNonQuery(SqlDatabaseScope scope, SqlCommand command)
        {
            this.PrepareCommand(command, scope);
            command.CommandTimeout = 0;
            try
            {
                return this.DoExecuteNonQuery(command);
            }
            finally
            {
                this.ReleaseCommand(command);
            }
        }

        /// <summary>
        /// Executes a stored procedure and returns the number of rows affected.
        /// </summary>
        public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteNonQuery(dbCommand);
            }
        }

        internal int ExecuteNonQuery(SqlDatabaseScope scope, string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                dbCommand.CommandTimeout = 0;
                return ExecuteNonQuery(scope, dbCommand);
            }
        }

        /// <summary>
        /// Executes a SQL statement and returns the number of rows affected.
        /// </summary>
        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand = this.CreateCommandByCommandType(commandType, commandText))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteNonQuery(dbCommand);
            }
        }

        internal int ExecuteNonQuery(SqlDatabaseScope scope, CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand = this.CreateCommandByCommandType(commandType, commandText))
            {
                dbCommand.CommandTimeout = 0;
                return ExecuteNonQuery(scope, dbCommand);
            }
        }

        private int DoExecuteNonQuery(SqlCommand command)
        {
            command.CommandTimeout = 0;
            return command.ExecuteNonQuery();
        }

        #endregion

        #region ExecuteReader

        /// <summary>
        /// Executes the DBCommand and returns a DBDataReader through which the result
        /// set can be accessed.
        /// </summary>
        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            // The returned reader owns the connection through CloseConnection; the caller must
            // close or dispose the reader to release it.
            SqlConnection conn = OpenConnection();
            this.PrepareCommand(command, conn);
            command.CommandTimeout = 0;
            try
            {
                return this.DoExecuteReader(command, CommandBehavior.CloseConnection);
            }
            catch // only CATCH, when something goes wrong; otherwise Connection has to be open when reader is used.
            {
                conn.Close();
                throw;
            }
            finally
            {
                this.ReleaseCommand(command);
            }
        }

        internal SqlDataReader ExecuteReader(SqlDatabaseScope scope, SqlCommand command)
        {
            this.PrepareCommand(command, scope);
            command.CommandTimeout = 0;
            try
            {
                // CommandBehavior.Default leaves the scope's connection open when the reader
                // closes. The reader must be closed before the next command on that connection,
                // unless the connection string enables multiple active result sets.
                return this.DoExecuteReader(command, CommandBehavior.Default);
            }
            finally
            {
                this.ReleaseCommand(command);
            }
        }


        /// <summary>
        /// Executes a stored procedure and returns the DBDataReader through which the 
        /// result set can be accessed.
        /// </summary>
        public SqlDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteReader(dbCommand);
            }
        }

        internal SqlDataReader ExecuteReader(SqlDatabaseScope scope, string storedProcedureName, params object[] parameterValues)
        {
            using (SqlCommand dbCommand = this.GetStoredProcCommand(storedProcedureName, parameterValues))
            {
                dbCommand.CommandTimeout = 0;
                return ExecuteReader(scope, dbCommand);
            }
        }

        /// <summary>
        /// Executes a SQL statement and returns the DBDataReader through which the result
        /// set can be accessed.
        /// </summary>
        public SqlDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand = this.CreateCommandByCommandType(commandType, commandText))
            {
                dbCommand.CommandTimeout = 0;
                return this.ExecuteReader(dbCommand);
            }
        }

        internal SqlDataReader ExecuteReader(SqlDatabaseScope scope, CommandType commandType, string commandText)
        {
            using (SqlCommand dbCommand = this.CreateCommandByCommandType(commandType, commandText))
            {
                dbCommand.CommandTimeout = 0;
                return ExecuteReader(scope, dbCommand);
            }
        }

        private SqlDataReader DoExecuteReader(SqlCommand command, CommandBehavior cmdBehavior)
        {
            command.CommandTimeout = 0;
            return command.ExecuteReader(cmdBehavior);
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Helper to format the parameter names passed against the
        /// provider-specific prefix, e.g. "@p1"
        /// </summary>
        public static string BuildParamName(string name)
        {
            // Example: "Id" becomes "@Id", and "@Id" is returned unchanged. An empty name throws
            // IndexOutOfRangeException and a null name throws NullReferenceException.
            if (name[0] != ParameterToken)
            {
                return name.Insert(0, new string(ParameterToken, 1));
            }
            return name;
        }

        /// <summary>
        /// Sets the value of the DbParameter with the supplied name
        /// </summary>
        public void SetParamValue(SqlCommand command, string parameterName, object value)
        {
            // The name is normalised with BuildParamName, so "Id" and "@Id" address the same
            // parameter. A name that is not in the collection throws.
            command.Parameters[BuildParamName(parameterName)].Value = (value == null ? DBNull.Value : value);
        }

        /// <summary>
        /// Gets the value of the the DbParameter with the supplied name
        /// </summary>
        public object GetParamValue(SqlCommand command, string name)
        {
            // Output values read back as DBNull.Value when the database returned NULL.
            return command.Parameters[BuildParamName(name)].Value;
        }


        /// <summary>
        /// Populates the specified DBCommand object's Parameters collection with
        /// parameter information for the stored procedure specified in the DBCommand.
        /// </summary>
        public void DiscoverParameters(SqlCommand command)
        {
            using (SqlConnection conn = this.OpenConnection())
            {
                // Parameters are derived on a separate command, so the caller's command is never
                // given a connection here. DeriveParameters works only for stored-procedure
                // commands.
                using (SqlCommand newCommand = this.CreateCommandByCommandType(command.CommandType, command.CommandText))
                {
                    newCommand.Connection = conn;
                    SqlCommandBuilder.DeriveParameters(newCommand);

                    foreach (IDataParameter discoveredParameter in newCommand.Parameters)
                    {
                        // A parameter can belong to only one collection, so clones are added.
                        // Parameters already on command are kept, so calling this twice duplicates
                        // them.
                        IDataParameter clonedParameter = (IDataParameter)((ICloneable)discoveredParameter).Clone();
                        command.Parameters.Add(clonedParameter);
                    }
                }
            }
        }

        #endregion

        #region Command preparation

        /// <summary>
        /// Prepares the command to be executed and adds the parameters and transaction if available.
        /// </summary>
        private void PrepareCommand(SqlCommand command, SqlConnection connection)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            command.Connection = connection;
            command.CommandTimeout = 0;
        }

        private void PrepareCommand(SqlCommand command, SqlDatabaseScope scope)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (scope == null)
            {
                throw new ArgumentNullException("context");
            }
            PrepareCommand(command, scope.Connection);
            // SqlClient rejects a command on a connection with a pending local transaction unless
            // the command's Transaction is that transaction.
            command.Transaction = scope.Transaction;
            command.CommandTimeout = 0;
        }

        /// <summary>
        /// Releases the command after execution.
        /// </summary>
        private void ReleaseCommand(SqlCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            // Detaching lets the same command be prepared again for another connection or scope
            // without carrying a closed connection or a finished transaction.
            command.Connection = null;
            command.Transaction = null;
        }

        /// <summary>
        /// This method assigns an array of values to an DBCommand.
        /// </summary>
        private void AssignParameterValues(SqlCommand command, object[] values)
        {
            // Index 0 is skipped as the return value, so values[i] fills Parameters[i + 1].
            int UserParamatersStartIndex = this.UserParametersStartIndex();
            for (int i = 0; i < values.Length; i++)
            {
                // set values
                SqlParameter commandParameter = command.Parameters[i + UserParamatersStartIndex];
                this.SetParamValue(command, commandParameter.ParameterName, values[i]);
            }
        }

        /// <summary>
        /// This method compares Array of parameter values to DBCommand parameters
        /// in order to ensure that they match.
        /// </summary>
        private bool SameNumberOfParametersAndValues(SqlCommand command, object[] values)
        {
            //The out parameter is also a parameter of the Command
            //We'll be nice and take care of that for the user so they only have
            //to send in the number of parameters their stored proc expects to send in

            int numberOfParametersInsideStoredProcedure = this.UserParametersStartIndex();
            int numberOfCommandParams = command.Parameters.Count - numberOfParametersInsideStoredProcedure;
            int numberOfValues = values.Length;

            return (numberOfCommandParams == numberOfValues);
        }

        /// <summary>
        /// Many databases have metadata parameters e.g.
        /// parameter(0) being the return value, thus the
        /// actual user inputs start at UserParametersStartIndex
        /// </summary>
        private int UserParametersStartIndex()
        {
            return 1;//Base 1
        }

        #endregion

        #region Parameters


        public void AddParameter(SqlCommand command, SqlParamValue param) { AddParameter(command, param.Name, param.Value); }
        /// <summary>
        /// Creates a Param for the command of the given name and value
        /// </summary>
        public void AddParameter(SqlCommand command, string name, object value)
        {
            SqlParameter parameter = CreateParameter(name);
            parameter.Value = (value == null ? DBNull.Value : value);
            command.Parameters.Add(parameter);
        }

        public SqlParameter CreateParameter(SqlParamValue param) { return CreateParameter(param.Name, param.Value); }
        /// <summary>
        /// Creates a Param for the command of the given name and value
        /// </summary>
        public SqlParameter CreateParameter(string name, object value)
        {
            SqlParameter parameter = CreateParameter(name);
            parameter.Value = (value == null ? DBNull.Value : value);
            return parameter;
        }

        /// <summary>
        /// Creates a name-only Param (eg for an output param)
        /// </summary>
        private SqlParameter CreateParameter(string name)
        {
            SqlParameter param = new SqlParameter();
            // Only the name is set. SqlClient infers the type from Value and the direction stays
            // Input, so the caller must set Direction for output parameters.
            param.ParameterName = SqlDatabase.BuildParamName(name);//provider specific
            return param;
        }
        #endregion

        #region Parameter Cache
        public void ClearParameterCache()
        {
            // The cache is static, so clearing it affects every SqlDatabase instance in the
            // process.
            parameterCache.Clear();
        }

        #endregion

        #region Fields, etc...

        /// <summary>
        /// One cache for all instances, whatever their connection strings.
        /// </summary>
        private static ParameterCache parameterCache = new ParameterCache();

        #endregion
    }
    #region ISqlDatabaseScope（インターフェース）
    /// <summary>
    /// Common surface of scopes and connections, which callers dispose to end their unit of work.
    /// </summary>
    public partial interface ISqlDatabaseScope : IDisposable
    {
        SqlDatabase Database { get; }
        SqlDatabaseScopeType Type { get; }
    }
    #endregion
}
