using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Synergy
{
    /// <summary>
    /// Synergy gift and loyalty processor. The WCF client (ServiceProxy) and the reply parsers are here, but the code names no service address and does not show which service operation serves which request.
    /// </summary>
    public class SynergyEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "Synergy: the code names no Synergy service address and does not map requests to service operations, so no request is sent.";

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
