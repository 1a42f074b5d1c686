using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Cayan
{
    /// <summary>
    /// Cayan (Merchantware v4) processor. Only the service interfaces are in the code; their answers have no shape here and no address is named.
    /// </summary>
    public class CayanEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "Cayan: only the Merchantware service interfaces are in the code, with no address and no answer fields, so no request is sent.";

        private EftService _service;

        internal CayanEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new CayanDescriptior();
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
                    return true;

                default:
                    return false;
            }
        }
    }
}
