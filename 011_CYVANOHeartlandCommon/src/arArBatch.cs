using System.Collections.Generic;
using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Batch.
    /// </summary>
    public static class arArBatch
    {
        /// <summary>
        /// Values 80.
        /// </summary>
        public const string KEY = "80";

        /// <summary>
        /// Values 00.
        /// </summary>
        private const string View = "00";

        /// <summary>
        /// Values 10.
        /// </summary>
        private const string ProcessBatchClose = "10";
        #region NAME
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public static string NAME { get { return "Batch"; } }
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
            // Returns null when the token does not belong to this group, so callers can try each
            // group's GetName in turn.
            AccessTokenParser parser = AccessTokenParser.Get(token, KEY);
            if (parser == null) return null;
            // The builder starts with the group name, so a recognised token yields the group name
            // followed by the step name, joined by a space.
            AccessTokenBuilder builder = new AccessTokenBuilder(' ', NAME);
            // The result is ignored on purpose: an unknown or empty suffix still yields the bare
            // group name rather than null.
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
            // An empty parser means the token held only the group key, which adds no step name.
            if (tb == null || tp == null || tp.Empty) return false;
            switch (tp.Next())
            {
                // Each case reads one more segment of the token; an unknown segment adds nothing
                // and returns false.
                case View: return tb.Add(Token.View);
                case ProcessBatchClose: return tb.Add(Token.ProcessBatchClose);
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
            // Name and error are both worked out from the same raw token; GetError here always
            // returns null.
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
            // The group root rule comes first in the list, ahead of the rules that hang under it.
            list.Add(new rrAccessRule(KEY, NAME));

            rrAccessRule n0 = rrAccessRule.Get(KEY, View, Token.View);
            list.Add(n0);

            // Closing a batch is made a child of View through n0.ID, so View must be built and
            // added before it.
            rrAccessRule n1 = rrAccessRule.Get(KEY, ProcessBatchClose, Token.ProcessBatchClose, n0.ID);
            list.Add(n1);

            return list.ToArray();
        }
        #endregion // Build

        #region Token
        /// <summary>
        /// Token.
        /// </summary>
        private static class Token
        {
            /// <summary>
            /// Reuses the shared View text so every group shows the same word for viewing.
            /// </summary>
            public static string View { get { return rhAccessToken.View; } }
            public static string ProcessBatchClose { get { return "ProcessBatchClose"; } }
        }
        #endregion // Token
    }
}
