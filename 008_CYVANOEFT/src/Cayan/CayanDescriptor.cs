using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Cayan
{
    /// <summary>
    /// Describes the Cayan processor to the host: identity and supported operations.
    /// </summary>
    internal class CayanDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "Cayan"; }
        }

        public override string Name
        {
            get { return "Cayan"; }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            return CayanEft.IsOperationSupported(operation);
        }
    }
}
