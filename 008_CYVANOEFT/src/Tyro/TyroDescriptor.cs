using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Tyro
{
    /// <summary>
    /// Describes the Tyro processor to the host: identity and supported operations.
    /// </summary>
    internal class TyroDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "Tyro"; }
        }

        public override string Name
        {
            get { return "Tyro"; }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            return TyroEft.IsOperationSupported(operation);
        }
    }
}
