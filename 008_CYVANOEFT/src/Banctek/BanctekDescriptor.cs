/*
 * Describes the Banctek processor to the EFT framework through fixed values: it supports gift
 * cards, has no user interface and no token lists, and uses USD for every card type, while
 * operation support comes from BanctekEft.
 */
using System;
using System.Windows.Forms;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Banctek {
    internal class BanctekDescriptor : EftProcessorDescriptor {
        public override string Id {
            get { return "Banctek"; }
        }

        public override string Name {
            get {
                return "Banctek";
            }
        }

        /// <summary>
        /// Asks the static check on BanctekEft, so this descriptor and that class give the same
        /// answer for each operation.
        /// </summary>
        public override bool IsOperationSupported(EftOperationType operation) {
            return BanctekEft.IsOperationSupported(operation);
        }

        public override bool IsGiftCardProcessor {
            get { return true; }
        }

        public override int NeedProductDescription {
            get { return 0; }
        }

        public override string CreditCardTypes {
            // A semicolon-separated list of card type codes, returned exactly as written.
            get { return "AX;JC;MC;NS;PL;VS;GC;YC;DB;SR;SC;DC"; }
        }

        /// <summary>
        /// The card type is ignored, so every type maps to USD.
        /// </summary>
        public override string CreditCardCurrencies(string creditCardType) {
            return "USD";
        }

        public override bool IsTokenListSupported {
            get { return false; }
        }

        public override bool HasUserInterface {
            get {
                return false;
            }
        }
    }
}
