using System;
using System.ServiceModel;
using CYVANO.Eft.Contracts;
using CYVANO.Eft.Synergy.ServiceProxy;

namespace CYVANO.Eft.Synergy
{
    /// <summary>
    /// Synergy gift card processor: each request goes to one operation of the Synergy service
    /// (SynergyServiceClient) and its XML reply is read with EftMessage.
    /// </summary>
    public class SynergyEft : IEftProcessor
    {
        private EftService _service;

        internal SynergyEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new SynergyDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        /// <summary>
        /// A reply that carries an error is a decline (its text and status code are in Errors). An
        /// operation the descriptor does not list, a request with no service operation (a source other
        /// than GiftCard; Refund, GetToken, DeActivate, OfflineAuth, OfflineSale, ReActivate), a
        /// missing reply or an exception is an Error.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
            {
                string reply = SendRequest(request);
                if (reply == null)
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NOTVLDREQ"));
                else
                    HandleResponse(request, EftMessage.UnPack(reply, eftResponse, request.Operation, _service.IntegrationType, request.Source), eftResponse);
            });
        }

        /// <summary>
        /// Gift card requests only: the service address is PostURL, the credentials UserId and
        /// Password, the merchant MerchantId; the clerk is the request's StaffId and the check number
        /// its TransactionId. A void names the AuthNumber of the sale.
        /// Returns null for a request with no service operation.
        /// </summary>
        private string SendRequest(EftRequest request)
        {
            var user = new UserCredentials { Name = _service.UserId, Password = _service.Password };
            string merchant = _service.MerchantId, card = request.CardNumber, clerk = request.StaffId, check = request.TransactionId;
            Func<SynergyServiceClient, string> call = null;
            if (request.Source == EftRequestSource.GiftCard)
                switch (request.Operation)
                {
                    case EftOperationType.Sale:
                        call = client => client.RedeemGiftCardOnly(user, merchant, card, request.Amount, CardAction.Debit, clerk, check, AccountType.Dollars, ResponseFormat.XML);
                        break;
                    case EftOperationType.BalanceEnquiry:
                        call = client => client.BalanceInquiry(user, merchant, card, 0, CardAction.Inquire, clerk, check, AccountType.Dollars, ResponseFormat.XML);
                        break;
                    case EftOperationType.Activate:
                        call = client => client.LoadActivateGiftCard(user, merchant, card, request.Amount, CardAction.Activate, clerk, check, AccountType.Dollars, ResponseFormat.XML);
                        break;
                    case EftOperationType.Recharge:
                        call = client => client.LoadActivateGiftCard(user, merchant, card, request.Amount, CardAction.Credit, clerk, check, AccountType.Dollars, ResponseFormat.XML);
                        break;
                    case EftOperationType.Void:
                        call = client => client.Void(user, merchant, card, request.AuthTransId, CardAction.Debit, clerk, check, AccountType.Dollars, ResponseFormat.XML);
                        break;
                }
            if (call == null)
                return null;

            var url = _service.PostURL;
            var synergy = new SynergyServiceClient(
                new BasicHttpBinding() { Security = { Mode = url.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None } },
                new EndpointAddress(url));
            try
            {
                return call(synergy);
            }
            finally
            {
                synergy.Abort();
            }
        }

        /// <summary>
        /// Copies the record EftMessage parsed onto the response. No record (an empty reply) is an
        /// Error; a record beside an error from the reply is a decline.
        /// </summary>
        private static void HandleResponse(EftRequest request, EftMessage message, EftResponce eftResponse)
        {
            eftResponse.TransactionId = request.TransactionId;
            eftResponse.AuthOrderId = request.TransactionId;
            eftResponse.TransStatus = eftResponse.Errors.Any(true) ? EftTransactionStatus.Declined : EftTransactionStatus.Success;
            if (eftResponse.TransStatus == EftTransactionStatus.Declined)
                return;
            if (message.SynergyTransaction != null)
                Fill(eftResponse, message.SynergyTransaction.AuthNumber, message.SynergyTransaction.CardNumber, message.SynergyTransaction.AmountRedeemed, message.SynergyTransaction.GiftCardBalance);
            else if (message.SynergyActRelTrans != null)
                Fill(eftResponse, message.SynergyActRelTrans.AuthNumber, message.SynergyActRelTrans.CardNumber, message.SynergyActRelTrans.AmountLoaded, message.SynergyActRelTrans.GiftCardBalance);
            else if (message.SynergyVoidTrans != null)
                Fill(eftResponse, request.AuthTransId, message.SynergyVoidTrans.CardNumber, message.SynergyVoidTrans.VoidedAmount, message.SynergyVoidTrans.GiftCardBalance);
            else if (message.SynergyBalEnqTrans != null)
                Fill(eftResponse, null, message.SynergyBalEnqTrans.CardNumber, 0, message.SynergyBalEnqTrans.GiftCardBalance);
            else
            {
                eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NORESREC"));
            }
        }

        /// <summary>
        /// The card reference is the last four digits of the card number the reply names.
        /// </summary>
        private static void Fill(EftResponce eftResponse, string authNumber, string cardNumber, decimal amount, decimal balance)
        {
            eftResponse.ApprovalCode = authNumber;
            eftResponse.AuthTransId = authNumber;
            eftResponse.CardReference = cardNumber != null && cardNumber.Length > 4 ? cardNumber.Substring(cardNumber.Length - 4) : cardNumber;
            eftResponse.ApprovedAmount = amount;
            eftResponse.CardBalance = balance;
        }

        internal static bool IsOperationSupported(EftOperationType operation)
        {
            switch (operation)
            {
                case EftOperationType.None:
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                case EftOperationType.Void:
                case EftOperationType.GetToken:
                case EftOperationType.OfflineAuth:
                case EftOperationType.OfflineSale:
                case EftOperationType.Activate:
                case EftOperationType.DeActivate:
                case EftOperationType.BalanceEnquiry:
                case EftOperationType.ReActivate:
                case EftOperationType.Recharge:
                    return true;

                default:
                    return false;
            }
        }
    }
}
