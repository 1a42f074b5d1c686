using CYVANO.Eft.Contracts;
namespace CYVANO.Eft.TransactionServices
{
    /// <summary>
    /// Describes the TranServices processor to its host through fixed answers. It names the
    /// processor, reports it as a gift card processor with a user interface and without token
    /// lists, and lists its card types. Whether an operation is supported is decided by
    /// TranServicesEft.
    /// </summary>
    internal class TranServicesDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get
            {
                return "TranServices";
            }
        }

        public override string Name
        {
            get
            {
                return "TranServices";
            }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            // This forwards to the static check on TranServicesEft, so the descriptor and the
            // processor share one answer.
            return TranServicesEft.IsOperationSupported(operation);
        }

        public override bool IsGiftCardProcessor
        {
            get
            {
                return true;
            }
        }

        public override int NeedProductDescription
        {
            get {
                return 0;
            }
        }

        public override string CreditCardTypes
        {
            get
            {
                // The card types form one semicolon-separated string, and it includes Check.
                return "Mastercard;Visa;Discover;Amex;Check";
            }
        }

        public override string CreditCardCurrencies(string creditCardType)
        {
            // Every card type, including unknown ones, reports USD.
            return "USD";
        }

        public override bool IsTokenListSupported
        {
            get
            {
                return false;
            }
        }

        public override bool HasUserInterface
        {
            get { return true; }
        }
    }
}
