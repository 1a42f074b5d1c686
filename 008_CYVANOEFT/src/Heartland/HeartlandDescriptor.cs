/*
 * Answers the base EFT descriptor's questions about Heartland with fixed values: identity strings,
 * gift card and token list support, no user interface, semicolon-separated card types and USD,
 * while operation support is delegated to HeartlandEft.
 */
using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Heartland
{
    internal class HeartlandDescriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "Heartland"; }
        }

        public override string Name
        {
            get { return "Heartland"; }
        }

        public override bool IsOperationSupported(EftOperationType operation)
        {
            // Uses the static HeartlandEft check, so there is one source of supported operations.
            return HeartlandEft.IsOperationSupported(operation);
        }

        public override Boolean IsGiftCardProcessor
        {
            get { return true; }
        }

        public override Int32 NeedProductDescription
        {
            get { return 0; }
        }

        public override String CreditCardTypes
        {
            // Some types appear twice, spaced and unspaced, such as "Visa Debit" and "VisaDebit".
            get { return "Amex;Visa;Mastercard;American E;Maestro;Diners;Visa Debit;VisaDebit;JCB;Visa CPC;VisaCPC;EDC/Maestro;EDCMaestro"; }
        }

        public override String CreditCardCurrencies(String creditCardType)
        {
            // The card type is ignored, so even unlisted types get "USD".
            return "USD";
        }

        public override Boolean IsTokenListSupported
        {
            get { return true; }
        }

        public override Boolean HasUserInterface
        {
            get { return false; }
        }
    }
}
