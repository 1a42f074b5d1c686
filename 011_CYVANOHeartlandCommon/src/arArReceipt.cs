using System.Collections.Generic;
using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Receipt.
    /// </summary>
    public static class arArReceipt
    {
        /// <summary>
        /// Values 90.
        /// </summary>
        public const string KEY = "90";

        /// <summary>
        /// Values 10.
        /// </summary>
        public const string ReceiptDesigner = "10";

        /// <summary>
        /// Values 20.
        /// </summary>
        public const string ReceiptReprint = "20";

        #region NAME
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public static string NAME { get { return "Receipt"; } }
        #endregion

        #region name
        #region GetName
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <returns>The name.</returns>
        /// <param name="token">Token.</param>
        public static string GetName(string token)
        {
            AccessTokenParser parser = AccessTokenParser.Get(token, KEY);
            if (parser == null) return null;
            // The name starts with the group name; a token with no known step still yields just
            // that name.
            AccessTokenBuilder builder = new AccessTokenBuilder(' ', NAME);
            BuildName(builder, parser);
            return builder.ToString();
        }
        #endregion

        #region BuildName
        /// <summary>
        /// Builds the name.
        /// </summary>
        /// <returns><c>true</c>, if name was built, <c>false</c> otherwise.</returns>
        /// <param name="tb">Tb.</param>
        /// <param name="tp">Tp.</param>
        private static bool BuildName(AccessTokenBuilder tb, AccessTokenParser tp)
        {
            if (tb == null || tp == null || tp.Empty) return false;
            switch (tp.Next())
            {
                // Passing false builds the noun form of the text for display, while Build passes
                // true for the rule text.
                case ReceiptDesigner: return tb.Add(Token.ReceiptDesigner(false));
                case ReceiptReprint: return tb.Add(Token.ReceiptReprint(false));
            }
            return false;
        }
        #endregion
        #endregion // name

        #region GetError
        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <returns>The error.</returns>
        /// <param name="token">Token.</param>
        public static string GetError(string token)
        {
            return null;
        }
        #endregion // GetError

        #region Get
        /// <summary>
        /// Get the specified token.
        /// </summary>
        /// <returns>The get.</returns>
        /// <param name="token">Token.</param>
        public static rrAccessToken Get(string token)
        {
            return new rrAccessToken(token, GetName(token), GetError(token));
        }
        #endregion // Get

        #region Build
        /// <summary>
        /// Build this instance.
        /// </summary>
        public static rrAccessRule[] Build()
        {
            List<rrAccessRule> list = new List<rrAccessRule>();
            // The root rule goes first; the two step rules below are siblings directly under this
            // key.
            list.Add(new rrAccessRule(KEY, NAME));

            // These codes are public so other code can build receipt tokens from them; changing
            // them breaks tokens that are already stored.
            list.Add(rrAccessRule.Get(KEY, ReceiptDesigner, Token.ReceiptDesigner(true)));
            list.Add(rrAccessRule.Get(KEY, ReceiptReprint, Token.ReceiptReprint(true)));

            return list.ToArray();
        }
        #endregion // Build

        #region Token
        /// <summary>
        /// Token.
        /// </summary>
        private static class Token
        {
            public static string ReceiptDesigner(bool verb) { return rhAccessToken.ModifyToken("ReceiptDesigner", verb); }
            /// <summary>
            /// The reprint step uses the view form with its own text, not the modify form the
            /// designer uses.
            /// </summary>
            public static string ReceiptReprint(bool verb) { return rhAccessToken.ViewToken("ViewReprint", verb); }
        }
        #endregion // Token
    }
}
