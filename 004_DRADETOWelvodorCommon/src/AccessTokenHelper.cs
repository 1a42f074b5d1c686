namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Access token helper.
    /// </summary>
    public class AccessTokenHelper
    {
        /// <summary>
        /// The only hard-coded key in this system.
        /// </summary>
        public const string Admin = "00";

        /// <summary>
        /// The token for batch work.
        /// </summary>
        public const char Batch = '-';

        /// <summary>
        /// Key separator.
        /// </summary>
        public const char Separator = '.';

        /// <summary>
        /// Merge two access tokens.
        /// </summary>
        /// <param name="token1">The first access token.</param>
        /// <param name="token2">The second access token.</param>
        /// <returns>Merged access token.</returns>
        public static string Create(string token1, string token2)
        {
            // Arguments are not checked, so a null part yields a token such as ".01".
            return token1 + Separator + token2;
        }
    }
}
