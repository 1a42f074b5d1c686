/*
 * Builds a business context on a SQL database for the tests: the constructor creates the database
 * wrapper, the descriptor and the context managers, each handed this context. Logon creates the
 * database proxy and the access manager and signs in a user, so Proxy and Access stay null until
 * Logon is called. Each Logon replaces both, so logging on again reloads the user's rights.
 * CreateSystemTables builds the tables the framework's system records are read from.
 */
using System.Data.SqlClient;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace Tests.BO
{
    /// <summary>
    /// A desktop session as a module builds one (like 018 DesktopContext): a database on a
    /// connection string, the context managers, and a logon that creates the proxy and access.
    /// </summary>
    internal sealed class BoTestContext : BusinessContextBase, ISessionContext
    {
        private readonly SqlDatabase _db;
        private readonly ContextDescriptor _descriptor;
        private readonly ContextCacheManager _cache;
        private readonly ContextDataManager _storage;
        private readonly DictionaryManager _lookup;
        private readonly TableSchemaManager _table;
        private readonly DataCommandManager _command;
        private readonly IMiniCache _ucache;
        private DatabaseProxy _proxy;
        private TestAccess _access;

        public BoTestContext(string connectionString)
        {
            _db = new SqlDatabase(connectionString);
            // Context id 1, code "TEST" and the enum's default context type.
            _descriptor = new ContextDescriptor(1, "TEST", default(ContextTypeEnum), null);
            _lookup = new DictionaryManager(this);
            _table = new TableSchemaManager(this);
            _cache = new ContextCacheManager(this);
            _storage = new ContextDataManager(this);
            _command = new DataCommandManager();
            _ucache = MiniCacheManager.Create("UCACHE", 20, 10);
        }

        /// <summary>
        /// Creates a fresh proxy and access manager on every call; the tests log on first as admin
        /// to set up data, then again as a plain user.
        /// </summary>
        public void Logon(int id, string code, string name, bool admin)
        {
            _proxy = new DatabaseProxy(this);
            _access = new TestAccess(this);
            _access.LogonUser(id, code, name, admin);
        }

        public IActionManager Proxy { get { return _proxy; } }
        public ContextAccessManager Access { get { return _access; } }
        public ContextDescriptor Descriptor { get { return _descriptor; } }
        public SqlDatabase Database { get { return _db; } }
        public ContextCacheManager Cache { get { return _cache; } }
        public ContextDataManager Storage { get { return _storage; } }
        public DictionaryManager Dictionary { get { return _lookup; } }
        public TableSchemaManager TableSchema { get { return _table; } }
        public DataCommandManager DataCommand { get { return _command; } }
        public IMiniCache UserCache { get { return _ucache; } }
        /// <summary>
        /// This context has no translator, so Translate always returns null.
        /// </summary>
        public Translate Translate { get { return null; } }
        /// <summary>
        /// Explicit interface implementation that hands the base class's Application manager to
        /// callers using the interface.
        /// </summary>
        ContextApplicationManager IBusinessContextBase.Application { get { return base.Application; } }

        private sealed class TestAccess : ContextAccessManagerDesktop
        {
            public TestAccess(IBusinessContext ctx) : base(ctx) { }
            /// <summary>
            /// Exposes the protected Logon, passing null for its fourth argument.
            /// </summary>
            public void LogonUser(int id, string code, string name, bool admin) { Logon(id, code, name, null, admin); }
        }

        /// <summary>The system tables the framework reads, as the module database scripts create them.</summary>
        public static void CreateSystemTables(SqlConnection c)
        {
            // RR_LoginRole's key (LoginID, AppID) allows one role per login per application.
            // RR_AppData is keyed by (ID, Number), and RR_LoginData by (LoginID, ID, Type,
            // Number). Each statement runs on the caller's open connection, which the caller
            // disposes.
            foreach (string sql in new[] {
                "CREATE TABLE RR_AppRole ([ID] [int] IDENTITY(1,1) NOT NULL, [DBTimeStamp] [timestamp] NULL, [AppID] [int] NOT NULL, [Code] [nvarchar](20) NOT NULL, " +
                    "[Name] [nvarchar](50) NOT NULL DEFAULT (''), [Inactive] [bit] NOT NULL DEFAULT ((0)), [Options] [int] NOT NULL DEFAULT ((0)), [Privileges] [ntext] NULL, [Rules] [ntext] NULL, " +
                    "CONSTRAINT [PK_RR_AppRole] PRIMARY KEY CLUSTERED ([ID] ASC))",
                "CREATE TABLE RR_LoginRole ([LoginID] [int] NOT NULL, [AppID] [int] NOT NULL, [RoleID] [int] NOT NULL, CONSTRAINT [PK_RR_LoginRole] PRIMARY KEY CLUSTERED ([LoginID] ASC, [AppID] ASC))",
                "CREATE TABLE RR_AppData ([ID] [int] NOT NULL, [Number] [tinyint] NOT NULL, [Text] [nvarchar](50) NOT NULL, [Data] [ntext] NULL, " +
                    "CONSTRAINT [PK_RR_AppData] PRIMARY KEY CLUSTERED ([ID] ASC, [Number] ASC))",
                "CREATE TABLE RR_LoginData ([LoginID] [int] NOT NULL, [ID] [int] NOT NULL, [Type] [tinyint] NOT NULL, [Number] [tinyint] NOT NULL, [Text] [nvarchar](50) NOT NULL, [Data] [ntext] NULL, " +
                    "CONSTRAINT [PK_RR_LoginData] PRIMARY KEY CLUSTERED ([LoginID] ASC, [ID] ASC, [Type] ASC, [Number] ASC))" })
                new SqlCommand(sql, c).ExecuteNonQuery();
        }
    }
}
