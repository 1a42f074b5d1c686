/*
 * Describes the Mexico processor to the host: fixed Id and Name, a list of accepted card names,
 * and USD as the currency. Operation support is delegated to MexicoEft, so both classes report the
 * same list.
 */
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Mexico
{
    class MexicoDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get
            {
                return "Mexico";
            }
        }

        public override string Name
        {
            get
            {
                return "Mexico";
            }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            return MexicoEft.IsOperationSupported(operation);
        }

        public override bool IsGiftCardProcessor
        {
            get
            {
                return false;
            }
        }

        public override int NeedProductDescription
        {
            get
            {
                return 0;
            }
        }

        public override string CreditCardTypes
        {
            get
            {
                // Card names are separated by semicolons, and some appear in more than one
                // spelling, such as VisaDebit and Visa Debit.
                return "Amex;Visa;Mastercard;Visa;American E;Maestro;Diners;Visa Debit;VisaDebit;JCB;Visa CPC;VisaCPC;EDC/Maestro;EDCMaestro";
            }
        }

        public override string CreditCardCurrencies(string creditCardType)
        {
            // Returns USD whatever card type is passed in.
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
