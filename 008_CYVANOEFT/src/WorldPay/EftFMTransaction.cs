using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// A transaction through the local ATS SecurePost component ("Application" device mode). The
	/// component is a Windows COM program that is not part of this tree, and nothing in the code
	/// shows what it is sent or what it answers, so every call here comes back as a failure that
	/// says so.
	/// </summary>
	internal class EftFMTransaction
	{
		private const string NotAvailable = "The ATS SecurePost component is not available: \"{0}\" was not sent.";

		public string Result { get; set; }
		public string Account { get; set; }
		public decimal Amount { get; set; }
		public string OrderId { get; set; }
		public string TransactionId { get; set; }
		public string ApprovalCode { get; set; }
		public decimal Balance { get; set; }
		public string AccountType { get; set; }
		public string Token { get; set; }
		public string Expiration { get; set; }
		public string CVV2Result { get; set; }
		public string Detail { get; set; }

		public static string ExecuteCreditCardTransaction(string operation, EftRequest request)
		{
			return String.Format(NotAvailable, operation);
		}

		public static string ExecuteGiftCardTransaction(string operation)
		{
			return String.Format(NotAvailable, operation);
		}

		public EftFMTransaction UnPack(string data, EftResponce response, string operation, EftFMTransaction transaction)
		{
			transaction.Result = ResultStatus.FAILURE.ToString();
			transaction.Detail = string.IsNullOrEmpty(data) ? String.Format(NotAvailable, operation) : data;
			return transaction;
		}
	}
}
