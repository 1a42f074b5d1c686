namespace CYVANO.Eft.Contracts
{
    /// <summary>
    /// A card read by a gateway, held as the processor's token instead of the card number.
    /// </summary>
    public class EftCardToken
    {
        public EftCardToken(string token, string cardType)
        {
            Token = token;
            CardType = cardType;
        }

        public string Token { get; private set; }
        public string CardType { get; private set; }
    }
}
