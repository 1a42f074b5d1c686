/*
 * Process checks the amount, lets BuildMessage produce the request bytes, exchanges them with the
 * terminal through FramedLink, cuts the framed text out of the reply and unpacks it.
 * HandleResponse then maps the reply's response code onto the status, approval and error fields of
 * the EftResponce. The only state is the EftService, which supplies host and port.
 */
using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.TransactionServices
{
    /// <summary>
    /// TransactionServices terminal: BuildMessage frames the request (STX, fields, ETX, LRC), which
    /// goes to the terminal at EftService.HostIpAddress and HostPort; EftMessage reads the framed
    /// reply.
    /// </summary>
    public class TranServicesEft : IEftProcessor
    {
        /// <summary>
        /// Read on every request for host and port; the controller passed beside it is not kept.
        /// </summary>
        private EftService _service;

        internal TranServicesEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new TranServicesDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
            {
                if (!ValidateRequest(request, eftResponse))
                    return;
                string reply = FramedLink.Exchange(_service.HostIpAddress, _service.HostPort, new BuildMessage().BuildRequest(request));
                // The text between STX and ETX; the LRC after ETX may be any character.
                int end = reply.IndexOf('\u0003');
                int start = reply.IndexOf('\u0002') + 1;
                // With no ETX, end is -1 and below start, so an empty string is unpacked; with no
                // STX, start is 0 and the text runs from the reply's beginning to ETX.
                EftMessage response = EftMessage.UnPack(end < start ? "" : reply.Substring(start, end - start), eftResponse);
                // Only the TranServicesRequest block is read; when it is null HandleResponse
                // reports no response received.
                HandleResponse(request, eftResponse, response.TranServicesRequest);
            });
        }

        /// <summary>
        /// "00" approves; offline ("OL") and a communication error ("99") are errors; any other code
        /// (e.g. "X7", no such record) is a decline.
        /// </summary>
        private void HandleResponse(EftRequest request, EftResponce eftResponse, MdbTranServicesSaleTransaction reply)
        {
            if (reply == null)
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NORESREC"));
                return;
            }
            // Set on every outcome except a missing reply.
            eftResponse.TransactionId = request.TransactionId;
            switch (reply.ResponseCode)
            {
                case "00":
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                    eftResponse.ApprovalCode = reply.AuthCode;
                    eftResponse.AuthTransId = reply.TransactionId;
                    // A refund is reported negative: an amount of 12.50 becomes -12.50.
                    eftResponse.ApprovedAmount = request.Operation == EftOperationType.Refund ? -reply.Amount : reply.Amount;
                    eftResponse.CardType = reply.CardType;
                    if (reply.CardNumber != null && reply.CardNumber.Length >= 4)
                        eftResponse.CardReference = reply.CardNumber.Substring(reply.CardNumber.Length - 4);
                    break;
                case "OL":
                case "99":
                    eftResponse.TransStatus = EftTransactionStatus.Failure;
                    // The reply text is the message, falling back to the code itself when the
                    // terminal sent none.
                    eftResponse.Errors.Add(EftErrorSeverity.Error, reply.ResponseTxt ?? reply.ResponseCode, reply.ResponseCode);
                    break;
                default:
                    eftResponse.TransStatus = EftTransactionStatus.Declined;
                    eftResponse.ExtendedCode = reply.ResponseCode;
                    eftResponse.ExtendedInfo = reply.ResponseTxt;
                    break;
            }
        }

        private bool ValidateRequest(EftRequest request, EftResponce response)
        {
            // Void and None may carry a zero amount; every other operation, ReActivate included,
            // needs a nonzero one, and a negative amount passes.
            if (request.Amount == 0 && request.Operation != EftOperationType.Void && request.Operation != EftOperationType.None)
            {
                response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("VLDAMTREQ"));
                return false;
            }
            return true;
        }

        internal static bool IsOperationSupported(EftOperationType operation)
        {
            // ReActivate is accepted here, while GetToken is refused.
            switch (operation)
            {
                case EftOperationType.None:
                case EftOperationType.Authorize:
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                case EftOperationType.Void:
                case EftOperationType.ReActivate:
                    return true;

                default:
                    return false;
            }
        }
    }
}
