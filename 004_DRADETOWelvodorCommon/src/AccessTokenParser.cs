using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Access token parser.
    /// </summary>
    public class AccessTokenParser
    {
        /// <summary>
        /// Token parts in order, consumed from the front by Next.
        /// </summary>
        private Queue<string> _list;

        private AccessTokenParser(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                _list = new Queue<string>();
            }
            else
            {
                // Empty parts are kept, so "10..01" gives three parts with an empty middle one.
                _list = new Queue<string>(token.Split(AccessTokenHelper.Separator));
            }
        }

        /// <summary>
        /// Token count.
        /// </summary>
        public int Count { get { return _list.Count; } }

        /// <summary>
        /// Whether there are over or no tokens left.
        /// </summary>
        public bool Empty { get { return 0 == _list.Count; } }

        /// <summary>
        /// Get next token.
        /// </summary>
        /// <returns>Next access token.</returns>
        public string Next()
        {
            if (_list.Count > 0)
            {
                return _list.Dequeue();
            }

            // Null marks that all parts have been read.
            return null;
        }

        /// <summary>
        /// Get an access token parser.
        /// </summary>
        /// <param name="token">Full access token.</param>
        /// <param name="key">Key token.</param>
        /// <returns>Access token parser.</returns>
        public static AccessTokenParser Get(string token, string key)
        {
            AccessTokenParser parser = new AccessTokenParser(token);
            // Null or empty tokens give no parser.
            if (parser.Empty) { return null; }

            // The first token since it is the user access token prefix.
            if (parser.Next() != key) { return null; }

            return parser;
        }
    }
}
