namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// Kind of card transaction named by the P2PE block's TransactionType entry. Credit is the
	/// zero value, so a request without a P2PE block goes as a credit card transaction.
	/// </summary>
	internal enum WPTransactionType
	{
		Credit,
		Debit,
		Manual,
		Stored
	}
}
