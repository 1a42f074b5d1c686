using System;
using System.Net;
using System.Text;
using CYVANO.Eft.Contracts;
using CYVANO.EFT.AusSecurePay;

namespace CYVANO.Eft.AusSecurePay
{
    /// <summary>
    /// SecurePay (Australia) processor. EftMessage builds the SecurePay XML message, which is
    /// posted to the service's PostURL; the reply is read back with EftMessage.UnPack.
    /// </summary>
    public class AusEft : IEftProcessor
    {
        private EftService _service;

        internal AusEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new AusSecurePayDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        /// <summary>
        /// The request is posted and the reply copied onto the response.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
                HandleResponse(request, EftMessage.UnPack(Post(Pack(request)), eftResponse, "AusSecurePay"), eftResponse));
        }

        /// <summary>
        /// An authorisation is a periodic trigger on the stored client (SecureCardData); a sale
        /// completes that pre-authorisation (AuthTransId) and a refund names the sale's transaction
        /// id (AuthTransId).
        /// </summary>
        private string Pack(EftRequest request)
        {
            EftMessage message = new EftMessage();
            message.MsgInfo = BuildMessage.MessageInfo(_service);
            message.MerchantInfo = BuildMessage.MerchantInfo(_service);
            message.ReqTypeInfo = BuildMessage.requestType(request);
            if (request.Operation == EftOperationType.Authorize)
                message.PerItemInfo = BuildMessage.PerItemInfo(request, _service);
            else
                message.TxnInfo = BuildMessage.TransactionInfo(request, _service);
            return Common.xmlHeader + Common.xmlSecurePayOpen + message.Pack() + Common.xmlSecurePayclose;
        }

        private string Post(string message)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                return client.UploadString(_service.PostURL, message);
            }
        }

        /// <summary>
        /// Approved when the transaction's approved (or the periodic item's successful) flag is
        /// "Yes"; declined when the gateway gave a response code without it; otherwise the message
        /// itself failed and its status text is the error. The id a later sale or refund names is
        /// the pre-auth id for an authorisation and the transaction id otherwise.
        /// </summary>
        private void HandleResponse(EftRequest request, EftMessage reply, EftResponce eftResponse)
        {
            if (string.Equals(reply.TxnInfo.approved, "Yes", StringComparison.OrdinalIgnoreCase)
                || string.Equals(reply.TokenRes.successful, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                eftResponse.TransStatus = EftTransactionStatus.Success;
                eftResponse.TransactionId = request.TransactionId;
                eftResponse.AuthTransId = request.Operation == EftOperationType.Authorize ? reply.AuthRes.preauthID : reply.TxnInfo.txnID;
                eftResponse.AuthOrderId = reply.TxnInfo.purchaseOrderNo;
                eftResponse.ApprovalCode = string.IsNullOrEmpty(reply.AuthRes.preauthID) ? reply.TxnInfo.txnID : reply.AuthRes.preauthID;
                eftResponse.ApprovedAmount = reply.TxnInfo.amount;
                eftResponse.CardType = reply.AuthRes.CardType;
                string pan = reply.cardInfo.cardNo ?? "";
                eftResponse.CardReference = pan.Substring(Math.Max(0, pan.Length - 4));
                eftResponse.CardExpiry = reply.cardInfo.expDate;
                eftResponse.SecureCardData = reply.TokenRes.clientID;
            }
            else if (!string.IsNullOrEmpty(reply.TokenRes.responseCode))
            {
                eftResponse.TransStatus = EftTransactionStatus.Declined;
                eftResponse.Errors.Add(EftErrorSeverity.Error, reply.TokenRes.responseText, reply.TokenRes.responseCode);
            }
            else
            {
                eftResponse.TransStatus = EftTransactionStatus.Failure;
                eftResponse.Errors.Add(EftErrorSeverity.Critical, reply.StatusInfo.statusDescription, reply.StatusInfo.statusCode);
            }
        }

        internal static bool IsOperationSupported(EftOperationType operation)
        {
            switch (operation)
            {
                case EftOperationType.None:
                case EftOperationType.Authorize:
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                    return true;

                default:
                    return false;
            }
        }
    }
}
