using System.Collections.Generic;
using System.Text;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Access token builder.
    /// </summary>
    public class AccessTokenBuilder
    {
        /// <summary>
        /// Tokens in the order added, including nulls, which ToString skips.
        /// </summary>
        private List<string> _list;
        private char _sep;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="separator">Token seperator.</param>
        public AccessTokenBuilder(char separator)
        {
            _list = new List<string>();
            _sep = separator;
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="separator">Token seperator.</param>
        /// <param name="token">The first token.</param>
        public AccessTokenBuilder(char separator, string token): this(separator)
        {
            // First token is added even if null or empty; ToString drops it later.
            _list.Add(token);
        }

        /// <summary>
        /// Add token.
        /// </summary>
        /// <param name="token">Access token.</param>
        /// <returns>If the token is added.</returns>
        public bool Add(string token)
        {
            _list.Add(token);
            // Always returns true; every token is stored, and empty ones are filtered only when
            // building.
            return true;
        }

        /// <summary>
        /// Build token.
        /// </summary>
        /// <returns>Concatenated access token.</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            foreach (string t in _list)
            {
                // Null and empty parts are skipped, so ("10", "", "02") with '.' gives "10.02"
                // with no doubled separator.
                if (!string.IsNullOrEmpty(t))
                {
                    if (result.Length > 0)
                    {
                        result.Append(_sep);
                    }

                    result.Append(t);
                }
            }

            return result.ToString();
        }
    }
}
