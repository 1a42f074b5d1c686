/*
 * Describes the access-right entries for the setup area under key "70": Build produces the flat
 * rule list, and GetName turns an access token back into a readable name. The rules form a chain:
 * the root (KEY, NAME), then the Configuration node "10", then arArSetupConfiguration's
 * Application node "10", attached under the configuration node's ID. GetName walks the same chain.
 * Each BuildName consumes one segment from the parser, adds its label and passes the rest to the
 * nested class.
 */
using System.Collections.Generic;

using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Setup.
    /// </summary>
    public static class arArSetup
    {
        /// <summary>
        /// Values 70.
        /// </summary>
        public const string KEY = "70";

        /// <summary>
        /// Values 10.
        /// </summary>
        private const string Configuration = "10";
        #region NAME

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public static string NAME { get { return "Setup"; } }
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
            // A token that AccessTokenParser.Get rejects for this key gives null rather than a
            // partial name.
            if (parser == null) return null;
            AccessTokenBuilder builder = new AccessTokenBuilder(' ', NAME);
            // BuildName's success flag is ignored, so an unmatched or short token still returns
            // whatever the builder holds at that point.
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
                case Configuration:
                    // The label uses verb false, while Build passes true for the rule. The result
                    // of Add is ignored, and the return value comes from the nested BuildName.
                    tb.Add(Token.Configuration(false));
                    return arArSetupConfiguration.BuildName(tb, tp);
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

            rrAccessRule n0 = rrAccessRule.Get(KEY, Configuration, Token.Configuration(true));
            list.Add(n0);
            // Child rules are keyed under n0.ID, so they can only be added once n0 exists. The
            // list ends in the order root, Configuration, Application.
            arArSetupConfiguration.Build(list, n0.ID);

            return list.ToArray();
        }
        #endregion // Build

        #region Token
        /// <summary>
        /// Token.
        /// </summary>
        private static class Token
        {
            public static string Configuration(bool verb) { return rhAccessToken.ModifyToken("Configuration", verb); }
        }
        #endregion // Token
    }

    /// <summary>
    /// Second level of the setup chain. Its BuildName consumes the segment after Configuration, and
    /// its Build adds the Application rule under whatever parent ID it receives.
    /// </summary>
    internal static class arArSetupConfiguration
    {
        private const string Application = "10";

        internal static bool BuildName(AccessTokenBuilder tb, AccessTokenParser tp)
        {
            if (tb == null || tp == null || tp.Empty) return false;
            switch (tp.Next())
            {
                case Application: return tb.Add(Token.Application);
            }
            return false;
        }

        internal static void Build(List<rrAccessRule> list, string root)
        {
            list.Add(rrAccessRule.Get(root, Application, Token.Application));
        }

        private static class Token
        {
            /// <summary>
            /// The text comes from the ResHeartlandText resource "FRM_CONFIG_MENU" and is read
            /// again on every access.
            /// </summary>
            public static string Application { get { return ResHeartlandText.Text("FRM_CONFIG_MENU"); } }
        }
    }
}
