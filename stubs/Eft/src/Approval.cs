// Stand-in: the approval rule and card types shared by the processors' stand-ins.
namespace EftStandIns
{
    /// <summary>
    /// Approves or declines by the amount sent: up to 99.99 is approved, 100.00 and above is
    /// declined, as a card issuer over its limit would.
    /// </summary>
    public static class Approval
    {
        public const decimal Limit = 100m;

        public static bool Approves(decimal amount)
        {
            return System.Math.Abs(amount) < Limit;
        }

        /// <summary>
        /// A six-character approval code made from the amount and a running number.
        /// </summary>
        public static string Code(decimal amount)
        {
            int n = System.Threading.Interlocked.Increment(ref counter);
            return ((int)(System.Math.Abs(amount) * 100) % 1000).ToString("000") + (n % 1000).ToString("000");
        }

        /// <summary>
        /// The card type of the card number's first digit, as the processors' descriptors list them.
        /// </summary>
        public static string Brand(string card)
        {
            switch (card.Length > 0 ? card[0] : ' ')
            {
                case '3': return "Amex";
                case '4': return "Visa";
                case '5': return "Mastercard";
                case '6': return "Discover";
                default: return "";
            }
        }

        static int counter;
    }
}
