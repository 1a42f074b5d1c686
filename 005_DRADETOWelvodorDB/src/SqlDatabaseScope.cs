/*
 * Tracks a connection, and for transaction scopes one ReadCommitted transaction, per database per
 * thread, so nested code can join an outer transaction instead of opening its own. Create either
 * reuses the Shared scope registered on the current thread, raising its nesting counts, or starts
 * a new transaction. Each Create is matched by Commit and Dispose, and only the outermost Dispose
 * ends the scope, rolling back unless the commits brought the count to zero. Execute calls run
 * either on this scope's connection and transaction or on a per-call connection from SqlDatabase.
 */
using System;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Sqlデータベース操作クラス
    /// </summary>
    public class SqlDatabaseScope : ISqlDatabaseScope
    {

        /// <summary>
        /// Prefixed to the database name to key the named data slot holding a non-default
        /// database's Shared scope; the default database uses the ThreadStatic field instead, so a
        /// scope is visible only on the thread that registered it.
        /// </summary>
        private const string SLOT_NAME = "TRAN_";
        [ThreadStatic]
        private static SqlDatabaseScope _scope;

        private SqlDatabaseScopeType _type;
        private SqlDatabase _db;
        private SqlConnection _cn;
        private SqlTransaction _tr;
        /// <summary>
        /// _level counts Create calls not yet disposed and _trlevel those not yet committed; both
        /// start at 1 for a transaction scope and stay 0 for a Default one.
        /// </summary>
        private int _level;
        private int _trlevel;

        //property
        public SqlDatabase Database { get { return _db; } }
        public SqlDatabaseScopeType Type { get { return _type; } }
        public int TransactionLevel { get { return _trlevel; } }
        #region 内部使用property
        /// <summary>
        /// True when no connection is held: a Default scope that never opened one, or a transaction
        /// scope after its final commit or rollback, whose Execute calls then each open their own
        /// connection.
        /// </summary>
        internal bool UseDefaultScope { get { return _cn == null; } }
        internal SqlConnection Connection { get { return _cn; } }
        internal SqlTransaction Transaction { get { return _tr; } }
        #endregion

        #region constructor
        internal SqlDatabaseScope(SqlDatabase db)
        {
            if (db == null)
                throw new ArgumentNullException("database");

            _db = db;
            _level = 0;
            _trlevel = 0;
            _type = SqlDatabaseScopeType.Default;
        }

        internal SqlDatabaseScope(SqlDatabase db, bool shared, SqlDatabaseTranManager manager)
            : this(db)
        {
            _tr = _db.BeginTransaction(IsolationLevel.ReadCommitted);
            _cn = _tr.Connection;
            _type = (shared ? SqlDatabaseScopeType.Shared : SqlDatabaseScopeType.OneTime);
            // A OneTime scope is never registered, so GetCurrent cannot find it and later Create
            // calls start their own transaction instead of joining it.
            RegisterScope();
            Begin();
        }
        #endregion

        #region method

        internal void Begin()
        {
            _level++;
            _trlevel++;
        }

        public void Commit()
        {
            // Commits only count while they keep up with open levels. Example: outer Create gives
            // 1/1, nested Create 2/2; inner Commit sets _trlevel 1, inner Dispose sets _level 1,
            // outer Commit reaches 0 and commits. If the inner Commit is skipped, the inner
            // Dispose leaves _level 1 and _trlevel 2, the outer Commit only reaches 1, and the
            // outer Dispose rolls back.
            if (_trlevel >= _level)
            {
                _trlevel--;
                if (_trlevel == 0)
                {
                    _tr.Commit();
                    _tr.Dispose();
                    _tr = null;
                    _cn.Close();
                    _cn = null;
                }
            }
        }


        public void Dispose()
        {
            // Only the outermost Dispose, at _level 1, ends the transaction; inner ones unwind one
            // level, and a Default scope at level 0 is left to SqlDatabaseConnection to close.
            if (_level == 1)
            {
                DisposeTran();
            }
            else if (_level > 0)
            {
                _level--;
            }
        }

        private void DisposeTran()
        {
            // Unregisters first so GetCurrent stops returning this scope; a transaction still held
            // here was never committed down to zero and is rolled back.
            ReleaseScope();

            if (_tr != null)
            {
                _tr.Rollback();
                _tr.Dispose();
                _tr = null;
            }
            if (_cn != null)
            {
                _cn.Close();
                _cn = null;
            }

            _level = 0;
            _trlevel = 0;
            GC.SuppressFinalize(this);
        }

        ~SqlDatabaseScope()
        {
            ReleaseScope();
        }

        #region 静的メソッド

        /// <summary>
        /// 指定されたスロットにスレッドデータを登録する。
        /// </summary>
        private void RegisterScope()
        {
            if (_type == SqlDatabaseScopeType.Shared)
            {
                if (_db.IsDefault)
                {
                    _scope = this;
                }
                else
                {
                    Thread.SetData(
                        Thread.GetNamedDataSlot(SLOT_NAME + _db.Name),
                        this);
                }
            }
        }

        /// <summary>
        /// 指定されたスロットからスレッドデータを削除する。
        /// </summary>
        private void ReleaseScope()
        {
            if (_type == SqlDatabaseScopeType.Shared)
            {
                if (_db.IsDefault)
                {
                    _scope = null;
                }
                else
                {
                    Thread.SetData(
                        Thread.GetNamedDataSlot(SLOT_NAME + _db.Name),
                        null);
                }
            }
        }

        internal static SqlDatabaseScope GetCurrent(SqlDatabase db)
        {
            if (db == null)
                throw new ArgumentNullException("database");

            if (db.IsDefault)
                return _scope;
            else
                return Thread.GetData(
                    Thread.GetNamedDataSlot(SLOT_NAME + db.Name)) as SqlDatabaseScope;
        }

        /// <summary>
        /// Nested calls on one thread get the same object, so every Create must be balanced by its
        /// own Commit and Dispose.
        /// </summary>
        internal static SqlDatabaseScope Create(SqlDatabase db, bool shared, SqlDatabaseTranManager manager)
        {
            SqlDatabaseScope scope = GetCurrent(db);
            if (scope != null)
            {
                scope.Begin();
                return scope;
            }
            else
            {
                return new SqlDatabaseScope(db, shared, manager);
            }
        }

        internal static void Release(SqlDatabase db)
        {
            SqlDatabaseScope scope = GetCurrent(db);
            if (scope != null)
            {
                scope.DisposeTran();
            }
        }


        /// <summary>
        /// Wraps the thread's Shared scope if there is one, so the connection joins its
        /// transaction; otherwise opens a Default scope with its own connection and no transaction.
        /// </summary>
        internal static SqlDatabaseConnection Open(SqlDatabase db)
        {
            SqlDatabaseScope scope = GetCurrent(db);
            if (scope == null)
            {
                scope = new SqlDatabaseScope(db);
                scope.OpenConnection();
            }
            return new SqlDatabaseConnection(scope);
        }



        #endregion
        #endregion SqlDatabaseScopeメソッド関連...

        #region コネクション

        internal void OpenConnection()
        {
            _cn = _db.OpenConnection();
        }

        internal void CloseConnection()
        {
            if (_cn != null)
            {
                _cn.Close();
                _cn = null;
            }
        }
        #endregion

        #region ExecuteReader/ExecuteScalar/ExecuteNonQuery関連
        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            command.CommandTimeout = 0;
            // With a connection, the scope passes itself so the command runs on Connection inside
            // Transaction, and the reader uses CommandBehavior.Default so the shared connection
            // outlives it; without one, SqlDatabase opens a connection that closes with the
            // reader.
            if (UseDefaultScope)
                return _db.ExecuteReader(command);
            else
                return _db.ExecuteReader(this, command);
        }

        public SqlDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            if (UseDefaultScope)
                return _db.ExecuteReader(commandType, commandText);
            else
                return _db.ExecuteReader(this, commandType, commandText);
        }

        public object ExecuteScalar(SqlCommand command)
        {
            command.CommandTimeout = 0;
            if (UseDefaultScope)
                return _db.ExecuteScalar(command);
            else
                return _db.ExecuteScalar(this, command);
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            if (UseDefaultScope)
                return _db.ExecuteScalar(commandType, commandText);
            else
                return _db.ExecuteScalar(this, commandType, commandText);
        }

        public int ExecuteNonQuery(SqlCommand command)
        {
            command.CommandTimeout = 0;
            if (UseDefaultScope)
                return _db.ExecuteNonQuery(command);
            else
                return _db.ExecuteNonQuery(this, command);
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            if (UseDefaultScope)
                return _db.ExecuteNonQuery(commandType, commandText);
            else
                return _db.ExecuteNonQuery(this, commandType, commandText);
        }
        #endregion

    }
}
