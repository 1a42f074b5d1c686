namespace CYVANO.Eft.Contracts {
    /// <summary>
    /// Process may prompt at the terminal only when interactive is true.
    /// </summary>
    public interface IEftProcessor {
        /// <summary>
        /// Provides a reference to the service provider
        /// </summary>
        EftService Service { get; }

        /// <summary>
        /// Processes a request.
        /// </summary>
        /// <param name="request">Eft Request.</param>
        /// <param name="interactive">Indicates if it's okay to prompt the user to interact
        /// with the Terminal</param>
        /// <returns>Transaction response.</returns>
        EftResponce Process(EftRequest request, bool interactive);

        /// <summary>
        /// Request objects should come from CreateRequest so that each processor supplies its own
        /// request type.
        /// </summary>
        EftProcessorDescriptor GetDescriptor();

        EftRequest CreateRequest();
    }
}
