/*
 * Describes the Mercury processor to the EFT framework through fixed answers: its id and name,
 * gift-card and token-list support, no user interface, and the card types and currency it accepts.
 */
using System;


using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Mercury
{
    class MercuryDescriptor : EftProcessorDescriptor
    {

   
        public override string Id
        {
            get { return "Mercury"; }
        }

        public override string Name
        {
            get { return "Mercury"; }
        }

        /// <summary>
        /// Defers to the static check on MercuryEft so the descriptor and the processor give the
        /// same answer.
        /// </summary>
        public override bool IsOperationSupported(EftOperationType operation)
        {
            return MercuryEft.IsOperationSupported(operation);
        }

        public override bool IsGiftCardProcessor
        {
            get { return true; }
        }

        public override int NeedProductDescription
        {
            get { return 0; }
        }

        public override string CreditCardTypes
        {
            // Card type codes separated by semicolons.
            get { return "AX;JC;MC;NS;PL;VS;GC;YC;DB;SR;SC;DC"; }
        }

        /// <summary>
        /// Returns USD for every card type; the argument is not consulted.
        /// </summary>
        public override string CreditCardCurrencies(string creditCardType)
        {
            return "USD";
        }

        public override bool IsTokenListSupported
        {
            get { return true; }
        }

        public override bool HasUserInterface
        {
            get { return false; }
        }
    }
}
