/*
 * Describes this processor to the framework: its identifier and name, a semicolon-separated list
 * of card type codes, and USD as the currency for every card type. It also reports gift-card and
 * token-list support and the absence of a user interface. Operation support is delegated to
 * Shift4Eft.
 */
using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Shift4
{
    class Shift4Descriptor : EftProcessorDescriptor
    {
        public override string Id
        {
            get { return "Shif4"; }
        }

        public override string Name
        {
            get { return "Shif4"; }
        }
        public override bool IsOperationSupported(EftOperationType operation)
        {
            return Shift4Eft.IsOperationSupported(operation);
        }
        public override bool IsGiftCardProcessor
        {
            get { return true; }
        }
        public override int NeedProductDescription
        {
            get { return 4; }
        }
        public override string CreditCardTypes
        {
            get
            {
                return "AX;JC;MC;NS;PL;VS;GC;YC;DB;SR;SC;DC";
            }
        }
        /// <summary>
        /// The card type argument is ignored.
        /// </summary>
        public override string CreditCardCurrencies(string creditCardType)
        {
            return "USD";
        }

        public override bool IsTokenListSupported
        {
            get
            {
                return true;
            }
        }
        public override bool HasUserInterface
        {
            get
            {
                return false;
            }
        }

    }
}
