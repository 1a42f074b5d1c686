namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// The host document an account history row belongs to, stored as RMSTranType:
    /// 0 [Transaction], 1 [Order], 2 [Order] (layaway), 3 TransactionHold.
    /// </summary>
    public enum AccountTransactionType
    {
        POSSalesTransaction = 0,
        POSSalesOrder = 1,
        POSLayAwayOrder = 2,
        POSHoldTransaction = 3
    }
}
