using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.AusSecurePay
{
    /// <summary>
    /// SecurePay (Australia) processor. EftMessage builds and reads SecurePay XML, but the code names no address to post it to.
    /// </summary>
    public class AusEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "AusSecurePay: the code names no SecurePay address to post the XML message to, so no request is sent.";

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
                    return true;

                default:
                    return false;
            }
        }
    }
}
