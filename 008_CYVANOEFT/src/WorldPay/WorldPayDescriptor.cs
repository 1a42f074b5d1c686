/*
 * Gives the host the WorldPay id and name, passes operation checks to
 * WorldPayEft.IsOperationSupported, and lists fixed semicolon-separated card types.
 */
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.WorldPay
{
    /// <summary>
    /// Describes the WorldPay processor to the host: identity, supported operations and card
    /// capabilities.
    /// </summary>
    internal class WorldPayDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "WorldPay"; }
        }

        public override string Name
        {
            get { return "WorldPay"; }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            return WorldPayEft.IsOperationSupported(operation);
        }

        public override string CreditCardTypes
        {
            get { return "Amex;Visa;Mastercard;Discover;Diners;JCB"; }
        }

        /// <summary>
        /// creditCardType is ignored, so every card type, listed or not, gets "USD".
        /// </summary>
        public override string CreditCardCurrencies(string creditCardType)
        {
            return "USD";
        }
    }
}
