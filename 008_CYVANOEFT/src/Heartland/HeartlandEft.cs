using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Heartland
{
    /// <summary>
    /// Heartland processor. This part holds only its descriptor and enums; the Heartland payment flow of the program goes through its Heartland modules, not through this class.
    /// </summary>
    public class HeartlandEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "Heartland: this library holds no Heartland exchange (the program pays through its Heartland modules), so no request is sent.";

        private EftService _service;

        internal HeartlandEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new HeartlandDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        /// <summary>
        /// Every request is answered with NotWorking and Status Error: the descriptor offers no
        /// operation, and the message says why.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            EftResponce eftResponse = new EftResponce();
            eftResponse.Errors.Add(EftErrorSeverity.Critical, NotWorking);
            eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
            eftResponse.Status = EftOperationStatus.Error;
            return eftResponse;
        }

        internal static bool IsOperationSupported(EftOperationType operation)
        {
            return false;
        }
    }
}
