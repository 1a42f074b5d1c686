using System.Collections.Generic;
using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Token.
    /// </summary>
    public static class arArToken
    {
        /// <summary>
        /// Values 40.
        /// </summary>
        public const string KEY = "40";

        /// <summary>
        /// Values 10.
        /// </summary>
        public const string ViewTokenList = "10";
        #region NAME

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public static string NAME { get { return "Token"; } }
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
            // A token under key 40 with no step still names the group.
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
                // Passing false gives the display form; Build passes true for the form stored with
                // the rule.
                case ViewTokenList: return tb.Add(Token.ViewTokenList(false));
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
            list.Add(new rrAccessRule(KEY, NAME));

            // There is one step directly under the root, with no nested levels.
            list.Add(rrAccessRule.Get(KEY, ViewTokenList, Token.ViewTokenList(true)));

            return list.ToArray();
        }
        #endregion // Build

        #region Token
        /// <summary>
        /// Token.
        /// </summary>
        private static class Token
        {
            public static string ViewTokenList(bool verb) { return rhAccessToken.ViewToken("ViewTokenList", verb); }
        }
        #endregion // Token
    }
}
