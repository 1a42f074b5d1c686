/*
 * Sends a request to a Datacap client as one TStream XML message over TCP and maps the XML reply
 * onto an EftResponce. Process hands EftExchange.Run whether the operation is supported, plus a
 * callback. The callback packs the request, exchanges it through StreamLink at the service's host
 * and port, and passes the reply text to HandleResponse. Pack chooses between an Admin message
 * that carries only headers and a Transaction message with amount, info and source blocks.
 * HandleResponse parses the reply with EftMessage.UnPack.
 */
using System;
using System.Xml;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Mercury
{
    /// <summary>
    /// Mercury (Datacap) processor. BuildMessage writes the TStream XML for the Datacap client (or
    /// NETePay), which takes it over TCP at the service's HostIpAddress and HostPort; EftMessage
    /// reads its reply.
    /// </summary>
    public class MercuryEft : IEftProcessor
    {
        private EftService _service;

        internal MercuryEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new MercuryDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        /// <summary>
        /// Exceptions, a refused connection among them, become Critical errors with Status Error.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
                HandleResponse(request, StreamLink.Exchange(_service.HostIpAddress, _service.HostPort, Pack(request)), eftResponse));
        }

        /// <summary>
        /// Device and pad commands and batch operations go as Admin with their headers only;
        /// anything else as a Transaction with the blocks of its source: prepaid, EBT, check, or for
        /// cards the token, partial authorisation and, on manual entry, AVS blocks. The request's
        /// ProviderDataXml (RefData, ProcessData) is read as the provider document.
        /// </summary>
        private string Pack(EftRequest request)
        {
            // An empty ProviderDataXml leaves the provider document null, and both DeviceHeader
            // and TranInfo are handed that null.
            XmlDocument doc = string.IsNullOrEmpty(request.ProviderDataXml) ? null : EftCommon.LoadXml(request.ProviderDataXml);
            EftMessage message = new EftMessage();
            message.DeviceHeader = BuildMessage.DeviceHeader(request, _service, doc);
            message.MainHeader = BuildMessage.MainHeader(request, _service);
            // The Admin choice follows the TranCode that DeviceHeader derived, not the operation.
            // A new admin command must be added to this list, or it is packed as a transaction.
            bool admin = Array.IndexOf(new[] { Common.cTranCodeInit, Common.cTranCodeEmvPadReset, Common.cTranCodeEmvParamDownload,
                Common.cTranCodeBatchClear, Common.cTranCodeBatchSummary, Common.cTranCodeBatchClose, Common.cTranCodeGetSignature },
                message.DeviceHeader.TranCode) >= 0;
            if (admin)
            {
                // BatchSummary is attached only for BatchClose, not for the BatchSummary operation
                // itself, and Setup only for the init code.
                if (request.Operation == EftOperationType.BatchClose)
                    message.BatchSummary = BuildMessage.BatchSummary(request);
                if (message.DeviceHeader.TranCode == Common.cTranCodeInit)
                    message.Setup = BuildMessage.DeviceSetup(_service, request);
            }
            else
            {
                message.TranHeader = BuildMessage.TranHeader(request, _service);
                message.TranAmount = BuildMessage.TranAmount(request, _service);
                message.TranInfo = BuildMessage.TranInfo(request, doc);
                // Gift, EBT and check sources get only their own block; every other source is
                // treated as a card.
                switch (request.Source)
                {
                    case EftRequestSource.GiftCard:
                        message.PrePaid = BuildMessage.PrePaid(request);
                        break;
                    case EftRequestSource.EBTCash:
                    case EftRequestSource.EBTfoodStamp:
                        message.Ebt = BuildMessage.Ebt(request);
                        break;
                    case EftRequestSource.Check:
                        message.Check = BuildMessage.Check(request);
                        break;
                    default:
                        message.TranToken = BuildMessage.TranToken(request, _service);
                        // Partial authorisation is requested only on Sale and Authorize, and AVS
                        // data is added only when the card was keyed.
                        if (request.Operation == EftOperationType.Sale || request.Operation == EftOperationType.Authorize)
                            message.TranPartial = BuildMessage.TranPartial();
                        if (request.CardEntryType == EftCardEntryMode.Manual)
                            message.TranAVS = BuildMessage.AVS(request);
                        break;
                }
            }
            // The EMV block is added to admin and transaction messages alike whenever the device
            // header targets NETePay.
            if (message.DeviceHeader.IsNetePay)
                message.EMV = BuildMessage.EMV(request, _service);
            // The open and close tags come from the same flag, so the envelope always matches the
            // message type.
            return Common.xmlHeader + (admin ? Common.xmlAdminOpen : Common.xmlTranOpen) + message.Pack()
                + (admin ? Common.xmlAdminClose : Common.xmlTranClose);
        }

        /// <summary>
        /// CmdStatus names a MercuryStatus: Approved, and Success for device and batch commands,
        /// approve; Declined declines; anything else is an error with the client's text and return
        /// code.
        /// </summary>
        private void HandleResponse(EftRequest request, string reply, EftResponce eftResponse)
        {
            EftMessage message = EftMessage.UnPack(reply, eftResponse, "Mercury");
            // The whole reply text is kept on the response, whatever its status.
            eftResponse.ProviderDataXml = reply;
            MercuryStatus status;
            // A missing or unknown CmdStatus counts as Error and falls to the failure branch.
            if (!Enum.TryParse(message.CmdResponse.CmdStatus, out status))
                status = MercuryStatus.Error;
            switch (status)
            {
                case MercuryStatus.Approved:
                case MercuryStatus.Success:
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                    eftResponse.TransactionId = message.TranHeader.InvoiceNo;
                    eftResponse.AuthOrderId = message.TranHeader.RefNo;
                    eftResponse.AuthTransId = message.TranInfo.RefData;
                    eftResponse.ApprovalCode = message.TranInfo.AuthCode;
                    // A positive Authorize amount wins over Purchase. Authorize 15.00 with
                    // Purchase 20.00 reports 15.00, while Authorize 0 reports the 20.00 purchase.
                    eftResponse.ApprovedAmount = message.TranAmount.Authorize > 0 ? message.TranAmount.Authorize : message.TranAmount.Purchase;
                    eftResponse.GratuityAmount = message.TranAmount.Gratuity;
                    eftResponse.CashBackAmount = message.TranAmount.CashBack;
                    eftResponse.CardBalance = message.TranAmount.Balance;
                    // The card reference is MainHeader's AcctNo, the card type is TranHeader's
                    // TranType, and RecordNo is returned as SecureCardData.
                    eftResponse.CardReference = message.MainHeader.AcctNo;
                    eftResponse.CardType = message.TranHeader.TranType;
                    eftResponse.SecureCardData = message.TranToken.RecordNo;
                    eftResponse.SignatureData = message.Signature.Signature;
                    eftResponse.ReceiptText = message.Receipt.ReceiptData;
                    eftResponse.SequenceNo = message.EMV.SequenceNo;
                    break;
                case MercuryStatus.Declined:
                    eftResponse.TransStatus = EftTransactionStatus.Declined;
                    eftResponse.Errors.Add(EftErrorSeverity.Error, message.CmdResponse.TextResponse, message.CmdResponse.DSIXReturnCode);
                    break;
                default:
                    eftResponse.TransStatus = EftTransactionStatus.Failure;
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, message.CmdResponse.TextResponse, message.CmdResponse.DSIXReturnCode);
                    break;
            }
        }

        /// <summary>
        /// Besides the five card operations, token, offline, gift card, batch and signature
        /// operations are accepted; anything else returns false.
        /// </summary>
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
