using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Transaction.
    /// </summary>
    public static class arArTransaction
    {
        #region name
        #region GetName
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <returns>The name.</returns>
        /// <param name="token">Token.</param>
        public static string GetName(string token)
        {
            // Always null, so Get returns a token with no name for any input.
            return null;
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
            // The switch has no cases, so any segment ends up returning false.
            if (tb == null || tp == null || tp.Empty) return false;
            switch (tp.Next())
            {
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
            // Built on the same pattern as the other groups, but name and error are both null.
            return new rrAccessToken(token, GetName(token), GetError(token));
        }
        #endregion // Get

        #region Build
        /// <summary>
        /// Build this instance.
        /// </summary>
        public static rrAccessRule[] Build()
        {
            // Returns an empty array, so this group adds no access rules at all.
            System.Collections.Generic.List<rrAccessRule> list = new System.Collections.Generic.List<rrAccessRule>();

            return list.ToArray();
        }
        #endregion // Build
    }
}
