/*
 * Single-method contract for a gateway that reads a card and returns an EftCardToken.
 */
namespace CYVANO.Eft.Contracts {
	public interface IEftProcessorGateway {
		EftCardToken ReadCard();
	}

}
