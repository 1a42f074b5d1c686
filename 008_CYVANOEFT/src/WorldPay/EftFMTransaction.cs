using System;
using System.Globalization;
using System.Text;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// A transaction through the local ATS SecurePost component ("Application" device mode). The
	/// component takes one command as "Name=Value" lines and answers in the same form; a gift card
	/// command carries only the operation, and the component asks for the card and amount itself.
	/// </summary>
	internal class EftFMTransaction
	{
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

		/// <summary>
		/// Sends the card data of the request; a void or refund names the sale by AuthTransId and AuthOrderId.
		/// </summary>
		public static string ExecuteCreditCardTransaction(string operation, EftRequest request)
		{
			var command = new StringBuilder();
			command.Append("Operation=").AppendLine(operation)
				.Append("Amount=").AppendLine(request.Amount.ToString(CultureInfo.InvariantCulture))
				.Append("Invoice=").AppendLine(request.TransactionId)
				.Append("Account=").AppendLine(request.CardNumber)
				.Append("Expiration=").AppendLine(request.ExpiryDate)
				.Append("CVV2=").AppendLine(request.SecurityCode)
				.Append("Track=").AppendLine(request.TrackInfo)
				.Append("Token=").AppendLine(request.SecureCardData)
				.Append("TransactionId=").AppendLine(request.AuthTransId)
				.Append("OrderId=").AppendLine(request.AuthOrderId);
			return new ATSSecurePostLib.ATSSecurePost().Execute(command.ToString());
		}

		public static string ExecuteGiftCardTransaction(string operation)
		{
			return new ATSSecurePostLib.ATSSecurePost().Execute("Operation=" + operation + Environment.NewLine);
		}

		/// <summary>
		/// Reads the component's answer into the transaction. No answer (an operation that sends no
		/// command) is a FAILURE.
		/// </summary>
		public EftFMTransaction UnPack(string data, EftResponce response, string operation, EftFMTransaction transaction)
		{
			transaction.Result = ResultStatus.FAILURE.ToString();
			transaction.Account = transaction.OrderId = transaction.TransactionId = transaction.ApprovalCode = "";
			transaction.AccountType = transaction.Token = transaction.Expiration = transaction.CVV2Result = "";
			transaction.Detail = "The ATS SecurePost component was sent no command for " + operation;
			foreach (string line in (data ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] pair = line.Split(new[] { '=' }, 2);
				var property = typeof(EftFMTransaction).GetProperty(pair[0]);
				if (property != null && pair.Length == 2)
					property.SetValue(transaction, Convert.ChangeType(pair[1], property.PropertyType, CultureInfo.InvariantCulture));
			}
			return transaction;
		}
	}
}
