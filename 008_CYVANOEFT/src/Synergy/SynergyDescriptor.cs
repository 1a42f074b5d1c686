/*
 * Describes the Synergy processor to the EFT framework with fixed values: its id and name, that it
 * is a gift-card processor without a user interface or token list, and which card types and
 * currency it reports. Operation support is answered by SynergyEft.
 */
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Synergy
{
      internal class SynergyDescriptor : EftProcessorDescriptor
      {
            public override string Id
            {
                  get { return "Synergy"; }
            }

            public override string Name
            {
                  get { return "Synergy"; }
            }

            /// <summary>
            /// Delegates to the static SynergyEft check, so the descriptor and SynergyEft give the
            /// same answer for each operation.
            /// </summary>
            public override bool IsOperationSupported(EftOperationType operation)
            {
                  return SynergyEft.IsOperationSupported(operation);
            }
            
            public override bool IsGiftCardProcessor
            {
                  get { return true; }
            }

            public override int NeedProductDescription
            {
                  get { return 0; }
            }

            /// <summary>
            /// A semicolon-separated list of five types.
            /// </summary>
            public override string CreditCardTypes
            {
                  get { return "Mastercard;Visa;Discover;Amex;Check"; }
            }

            /// <summary>
            /// Returns USD for every card type, including Check, without reading creditCardType.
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
