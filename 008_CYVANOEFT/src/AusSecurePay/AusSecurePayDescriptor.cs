using CYVANO.Eft.Contracts;
using System.Collections.Generic;

namespace CYVANO.Eft.AusSecurePay
{
    /// <summary>
    /// EFT processor descriptor for the AusSecurePay eft processor.
    /// </summary>
    internal class AusSecurePayDescriptor : EftProcessorDescriptor
    {
        #region Properties

        /// <summary>
        /// Unique identifier of the EFT processor - AusSecurePay.
        /// </summary>
        public override string Id => "AusSecurePay";

        /// <summary>
        /// Name of the processor.
        /// </summary>
        public override string Name => "AusSecurePay";

        #endregion

        #region Virtual methods

        /// <summary>
        /// Checks if specific operation is supported.
        /// </summary>
        /// <param name="operation">Operation</param>
        /// <returns>Returns true if operation is supported</returns>
        public override bool IsOperationSupported(EftOperationType operation)
        {
            // Support is decided by AusEft rather than listed here, so this descriptor and the
            // processor cannot disagree about which operations are available.
            return AusEft.IsOperationSupported(operation);
        }

        /// <summary>
        /// Checks if processor supports gift cards.
        /// </summary>
        public override bool IsGiftCardProcessor => true;

        /// <summary>
        /// Checks if processor needs product description
        /// </summary>
        /// <returns>Return 0 if not need product description. 1 if product name is needed, 2 if product sku is needed.</returns>
        public override int NeedProductDescription => 0;

        /// <summary>
        /// List of supported credit card types, separated by ';'.
        /// </summary>
        public override string CreditCardTypes => "Unknown;JCB;AmericanExpress;DinersClub;MasterCard;Visa";

        /// <summary>
        /// List of supported currencies for specific credit card type, separated by ';'.
        /// </summary>
        public override string CreditCardCurrencies(string creditCardType)
        {
            // The same single currency is returned whatever card type is passed, including types
            // not in CreditCardTypes, so the argument is never checked. Adding a currency means
            // returning a ';'-separated list such as "USD;AUD".
            return "USD";
        }

        /// <summary>
        /// Checks if list of tokens is supported.
        /// </summary>
        public override bool IsTokenListSupported => true;

        /// <summary>
        /// Checks if EFT has user interface
        /// </summary>
        public override bool HasUserInterface => false;
        #endregion
    }
}
