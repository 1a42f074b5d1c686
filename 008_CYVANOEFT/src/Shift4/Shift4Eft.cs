using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Shift4
{
    /// <summary>
    /// Shift4 processor. The Shift4 messages are built and read in this folder (EftMessage and its blocks), but nothing in the code shows how they reach Shift4, so no request is sent.
    /// </summary>
    public class Shift4Eft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "Shift4: the code holds the Shift4 message blocks but no link to the Shift4 server, so no request is sent.";

        private EftService _service;

        internal Shift4Eft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new Shift4Descriptor();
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
                    return true;

                default:
                    return false;
            }
        }
    }
}
