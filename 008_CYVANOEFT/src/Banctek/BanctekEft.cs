using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Banctek
{
    /// <summary>
    /// Banctek processor. Like Mercury, BuildMessage writes TStream XML for a Datacap-style client that is not part of this program.
    /// </summary>
    public class BanctekEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "Banctek: the TStream request is meant for a Datacap-style client that is not part of this program, so no request is sent.";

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
