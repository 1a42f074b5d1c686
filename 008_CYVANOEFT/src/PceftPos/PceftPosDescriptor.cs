using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.PceftPos
{
    /// <summary>
    /// Describes the PceftPos processor to the host: identity and supported operations.
    /// </summary>
    internal class PceftPosDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "PceftPos"; }
        }

        public override string Name
        {
            get { return "PceftPos"; }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            return PceftPosEft.IsOperationSupported(operation);
        }
    }
}
