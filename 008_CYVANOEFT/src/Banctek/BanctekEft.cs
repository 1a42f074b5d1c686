using System;
using System.Security;
using System.Xml;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Banctek
{
    /// <summary>
    /// Banctek processor. Like Mercury, BuildMessage writes TStream XML for a Datacap-style client
    /// program; the client is reached over TCP at the service's HostIpAddress and HostPort, is sent
    /// one request (the connection's sending side is then closed) and answers with the reply that
    /// EftMessage.UnPack reads.
    /// </summary>
    public class BanctekEft : IEftProcessor
    {
        private EftService _service;

        internal BanctekEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new BanctekDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        /// <summary>
        /// The request is packed, sent to the client and its reply copied onto the response.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
            {
                string reply = StreamLink.Exchange(_service.HostIpAddress, _service.HostPort, Pack(request));
                if (string.IsNullOrEmpty(reply))
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NORESREC"));
                else
                    HandleResponse(request, EftMessage.UnPack(reply, eftResponse, "Banctek"), eftResponse);
            });
        }

        /// <summary>
        /// Device, batch and signature requests go in an Admin stream, card requests in a
        /// Transaction stream. RefData and ProcessData of an earlier reply come back in the
        /// request's ProviderDataXml (see HandleResponse); for a batch close it holds the summary.
        /// </summary>
        private string Pack(EftRequest request)
        {
            EftOperationType op = request.Operation;
            bool admin = op == EftOperationType.BatchClear || op == EftOperationType.BatchSummary
                || op == EftOperationType.BatchClose || op == EftOperationType.GetSignature
                || (request.Source == EftRequestSource.Eft && (op == EftOperationType.Activate || op == EftOperationType.ReActivate
                    || (op == EftOperationType.Recharge && _service.NETePayEnabled)));
            XmlDocument doc = admin || string.IsNullOrEmpty(request.ProviderDataXml) ? null : EftCommon.LoadXml(request.ProviderDataXml);

            EftMessage message = new EftMessage();
            message.DeviceHeader = BuildMessage.DeviceHeader(request, _service, doc);
            if (message.DeviceHeader.TranCode == Common.cTranCodeInit)
                message.Setup = BuildMessage.DeviceSetup(_service);
            message.MainHeader = BuildMessage.MainHeader(request, _service);
            if (!admin)
            {
                message.TranHeader = BuildMessage.TranHeader(request, _service);
                message.TranAmount = BuildMessage.TranAmount(request, _service);
                if (request.Source == EftRequestSource.GiftCard)
                    message.PrePaid = BuildMessage.PrePaid(request);
                else
                {
                    message.TranToken = BuildMessage.TranToken(request, _service);
                    message.TranInfo = BuildMessage.TranInfo(request, doc);
                    if (op == EftOperationType.Sale || op == EftOperationType.Authorize)
                        message.TranPartial = BuildMessage.TranPartial();
                    if (request.CardEntryType == EftCardEntryMode.Manual)
                        message.TranAVS = BuildMessage.AVS(request);
                }
            }
            else if (op == EftOperationType.BatchClose)
                message.BatchSummary = BuildMessage.BatchSummary(request);
            if (_service.NETePayEnabled)
                message.EMV = BuildMessage.EMV(request, _service);

            return Common.xmlHeader + (admin ? Common.xmlAdminOpen : Common.xmlTranOpen) + message.Pack()
                + (admin ? Common.xmlAdminClose : Common.xmlTranClose);
        }

        /// <summary>
        /// CmdStatus Approved or Success is a success, Declined a decline, anything else an error
        /// with the client's text. The reference number is the order id a void names (RefNo); the
        /// acquirer data and process data go back out, as RefData and ProcessData, through
        /// ProviderDataXml, except after a batch summary, whose summary a batch close sends.
        /// </summary>
        private void HandleResponse(EftRequest request, EftMessage reply, EftResponce eftResponse)
        {
            BanctekStatus status;
            if (!Enum.TryParse(reply.CmdResponse.CmdStatus, true, out status))
                status = BanctekStatus.Error;
            switch (status)
            {
                case BanctekStatus.Approved:
                case BanctekStatus.Success:
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                    eftResponse.TransactionId = request.TransactionId;
                    eftResponse.ApprovalCode = reply.TranInfo.AuthCode;
                    eftResponse.AuthOrderId = reply.TranHeader.RefNo;
                    eftResponse.AuthTransId = reply.TranInfo.RefData;
                    eftResponse.ApprovedAmount = reply.TranAmount.Authorize > 0 ? reply.TranAmount.Authorize : reply.TranAmount.Purchase;
                    eftResponse.GratuityAmount = reply.TranAmount.Gratuity;
                    eftResponse.CashBackAmount = reply.TranAmount.CashBack;
                    eftResponse.CardBalance = reply.TranAmount.Balance;
                    eftResponse.CardType = reply.TranHeader.TranType;
                    string account = reply.MainHeader.AcctNo ?? "";
                    eftResponse.CardReference = account.Substring(Math.Max(0, account.Length - 4));
                    eftResponse.SecureCardData = reply.TranToken.RecordNo;
                    eftResponse.ReceiptText = reply.Receipt.ReceiptData;
                    eftResponse.SequenceNo = reply.EMV.SequenceNo;
                    eftResponse.ProviderDataXml = request.Operation == EftOperationType.BatchSummary ? reply.BatchSummary.BatchSummary
                        : "<ProviderData><RefData>" + SecurityElement.Escape(reply.TranInfo.RefData) + "</RefData><ProcessData>"
                          + SecurityElement.Escape(reply.TranInfo.ProcessData) + "</ProcessData></ProviderData>";
                    break;
                case BanctekStatus.Declined:
                    eftResponse.TransStatus = EftTransactionStatus.Declined;
                    eftResponse.Errors.Add(EftErrorSeverity.Error, reply.CmdResponse.TextResponse, reply.CmdResponse.DSIXReturnCode);
                    break;
                default:
                    eftResponse.TransStatus = EftTransactionStatus.Failure;
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, reply.CmdResponse.TextResponse, reply.CmdResponse.DSIXReturnCode);
                    break;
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
                case EftOperationType.Void:
                case EftOperationType.GetToken:
                case EftOperationType.OfflineAuth:
                case EftOperationType.OfflineSale:
                case EftOperationType.Activate:
                case EftOperationType.BalanceEnquiry:
                case EftOperationType.ReActivate:
                case EftOperationType.Recharge:
                case EftOperationType.BatchClear:
                case EftOperationType.BatchClose:
                case EftOperationType.BatchSummary:
                case EftOperationType.GetSignature:
                    return true;

                default:
                    return false;
            }
        }
    }
}
