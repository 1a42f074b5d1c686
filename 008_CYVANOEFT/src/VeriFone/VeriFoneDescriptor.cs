/*
 * Describes the VeriFone processor to the EFT framework with a fixed id and name, the accepted
 * card types and currency, and flags for features it lacks. The supported operations come from
 * VeriFoneEft.
 */
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.VeriFone
{
    internal class VerifoneDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "VeriFone"; }
        }

        public override string Name
        {
            get { return "VeriFone"; }
        }

		public override bool IsOperationSupported(EftOperationType operation)
		{
			// Delegates to VeriFoneEft's static check, so the descriptor and the processor share a
			// single list of operations.
			return VeriFoneEft.IsOperationSupported(operation);
		}

        public override bool IsGiftCardProcessor
		{
			get { return false; }
		}

        public override int NeedProductDescription
        {
            get { return 0; }
        }

        public override string CreditCardTypes
        {
            // Semicolon-separated list in which some brands appear under several spellings, such
            // as "Visa CPC" and "VisaCPC".
            get { return "Amex;Visa;Mastercard;Visa;American E;Maestro;Diners;Visa Debit;VisaDebit;JCB;Visa CPC;VisaCPC;EDC/Maestro;EDCMaestro"; }
        }

        /// <summary>
        /// The card type is ignored, so every type maps to USD.
        /// </summary>
        public override string CreditCardCurrencies(string creditCardType)
        {
            return "USD";
        }

        public override bool IsTokenListSupported
        {
            get { return false; }
        }

        public override bool HasUserInterface
        {
            get { return false; }
        }
    }
}
