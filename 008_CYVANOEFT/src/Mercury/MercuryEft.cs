using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Mercury
{
    /// <summary>
    /// Mercury (Datacap) processor. BuildMessage writes the TStream XML that a Datacap client (its COM control or NETePay) takes, and EftMessage reads its reply; that client is not part of this program and no code hands it the XML.
    /// </summary>
    public class MercuryEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "Mercury: the TStream request is meant for a Datacap client (COM control or NETePay) that is not part of this program, so no request is sent.";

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
        /// An operation the processor does not offer gets its own message; any other request is
        /// answered with NotWorking and Status Error.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            EftResponce eftResponse = new EftResponce();
            if (!IsOperationSupported(request.Operation))
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("OPRNOTSUPPT"));
            else
                eftResponse.Errors.Add(EftErrorSeverity.Critical, NotWorking);
            eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
            eftResponse.Status = EftOperationStatus.Error;
            return eftResponse;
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
