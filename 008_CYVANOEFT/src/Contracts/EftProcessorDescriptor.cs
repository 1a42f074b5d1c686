namespace CYVANO.Eft.Contracts
{
    /// <summary>
    /// Abstract base class for EFT processor (configuration) descriptor.
    /// </summary>
    public abstract class EftProcessorDescriptor
    {
        #region Properties

        /// <summary>
        /// Unique identifier of the EFT processor.
        /// </summary>
        public abstract string Id { get; }

        /// <summary>
        /// EFT processor name.
        /// </summary>
        public abstract string Name { get; }
        #endregion

        #region Virtual methods

        /// <summary>
        /// Checks if specific operation is supported.
        /// </summary>
        /// <param name="operation">Operation</param>
        /// <returns>Returns true if operation is supported</returns>
        public virtual bool IsOperationSupported(EftOperationType operation)
        {
            // The base default reports no operation as supported, so a processor that does not
            // override this method offers none to callers, even if it implements them.
            return false;
        }

        /// <summary>
        /// Checks if processor supports gift cards.
        /// </summary>
        public virtual bool IsGiftCardProcessor => false;

        /// <summary>
        /// Checks if processor needs product description
        /// </summary>
        /// <returns>Return 0 if not need product description. 1 if product name is needed, 2 if product sku is needed.</returns>
        public virtual int NeedProductDescription => 0;

        /// <summary>
        /// List of supported credit card types, separated by ';'.
        /// </summary>
        public virtual string CreditCardTypes => null;

        /// <summary>
        /// List of supported currencies for specific credit card type, separated by ';'.
        /// </summary>
        public virtual string CreditCardCurrencies(string creditCardType)
        {
            // Null here means no currency list at all, which differs from an empty string; callers
            // splitting on ';' must handle null before splitting. The base ignores the card type.
            return null;
        }

        /// <summary>
        /// Checks if list of tokens is supported.
        /// </summary>
        public virtual bool IsTokenListSupported => false;
        
        /// <summary>
        /// Checks if EFT has user interface;
        /// </summary>
        public virtual bool HasUserInterface => false;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        protected EftProcessorDescriptor()
        {
        }
    }
}
