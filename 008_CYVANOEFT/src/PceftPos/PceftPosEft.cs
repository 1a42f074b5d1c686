using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.PceftPos
{
    /// <summary>
    /// PC-EFTPOS processor. Nothing of its exchange is in the code; only the processor type exists.
    /// </summary>
    public class PceftPosEft : IEftProcessor
    {
        /// <summary>
        /// Why no request reaches the processor from this class.
        /// </summary>
        internal const string NotWorking = "PceftPos: nothing of the PC-EFTPOS exchange is in the code, so no request is sent.";

        private EftService _service;

        internal PceftPosEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new PceftPosDescriptor();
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
