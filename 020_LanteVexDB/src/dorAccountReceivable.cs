using System;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// One AccountReceivable row, as doAccountReceivable reads it; only Balance is written back.
	/// </summary>
	[Serializable()]
	public class dorAccountReceivable : dorBase
	{
		public int StoreID { get; set; }

		public int CustomerID { get; set; }

		public DateTime Date { get; set; }

		public DateTime DueDate { get; set; }

		public decimal OriginalAmount { get; set; }

		public int TransactionNumber { get; set; }

		public AccountReceivableType Type { get; set; }

		public decimal Balance { get; set; }

		public byte[] TimeStamp;
	}
}
