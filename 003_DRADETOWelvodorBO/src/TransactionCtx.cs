using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// The database scope a transactional object joins (ITransactionalObject.BeginTransaction).
    /// </summary>
    public class TransactionCtx
    {
        private readonly SqlDatabaseScope _scope;

        public TransactionCtx(SqlDatabaseScope scope)
        {
            _scope = scope;
        }

        public SqlDatabaseScope Scope
        {
            get { return _scope; }
        }
    }
}
