/*
 * Maps two-digit transaction type codes to fixed TransactionType instances. It uses a closed class
 * with static members instead of an enum, so only the three instances shown can exist.
 */
namespace CYVANO.Eft.VeriFone
{
    internal sealed class TransactionType
    {
        public static readonly TransactionType Sales = new TransactionType(1, "01");
        public static readonly TransactionType Refund = new TransactionType(2, "02");
        public static readonly TransactionType CashAdvance = new TransactionType(3, "03");

        private readonly int value;
        private readonly string name;
        private TransactionType(int intvalue, string strName)
        {
            value = intvalue;
            name = strName;
        }

        /// <summary>
        /// Returns the two-digit code, so Parse(x.ToString()) gives back the same instance for each
        /// of the three types.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Unknown codes, including an empty string, fall back to Sales rather than throwing; a
        /// null value throws at ToString.
        /// </summary>
        public static TransactionType Parse(string value)
        {

            switch (value.ToString())
            {
                case "01":
                    return TransactionType.Sales;

                case "02":
                    return TransactionType.Refund;

                case "03":
                    return TransactionType.CashAdvance;

                default:
                    return TransactionType.Sales;
            }
        }
    }
    internal static class extMethods
    {
        public static T Parse<T>(this T obj, string value)
        {

            return obj;
        }
    }
}
