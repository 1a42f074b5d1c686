/*
 * Contract for objects taking part in a transaction. BeginTransaction takes a TransactionCtx, and
 * the transaction ends with RollbackTransaction or CommitTransaction.
 */
namespace DRADETO.Welvodor.BO
{
    //----------------------------------------------------
    // ITransactionalObject
    //----------------------------------------------------
    public interface ITransactionalObject
    {
        void BeginTransaction(TransactionCtx ctx);
        void RollbackTransaction();
        void CommitTransaction();
    }
}
