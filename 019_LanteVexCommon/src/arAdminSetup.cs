/*
 * Defines the access rules for the Setup area under key "50" and turns access tokens for that area
 * into readable names. Build produces the rule tree, in which View is the parent of Configuration
 * and Number Series. GetName parses a token and appends the label for its next code.
 */
namespace LanteVex.Common
{
    using DRADETO.Welvodor.Common; 

    public static class arAdminSetup
    {
        public const string KEY = "50";
        /// <summary>
        /// Two-digit sub-codes that BuildName matches and Build uses as rule codes.
        /// </summary>
        private const string View = "00";
        private const string Configuration = "10";
        private const string NumberSeries = "21";

        public static string NAME => "Setup";

        public static string GetName(string token)
        {
            AccessTokenParser tp = AccessTokenParser.Get(token, KEY);

            if (tp == null) return null;

            AccessTokenBuilder tb = new AccessTokenBuilder(' ', NAME);

            BuildName(tb, tp);
            return tb.ToString();
        }

        /// <summary>
        /// Reads one code from the parser and adds its label. An unknown code or an empty parser
        /// returns false, and GetName ignores that result.
        /// </summary>
        private static bool BuildName(AccessTokenBuilder tb, AccessTokenParser tp)
        {
            if (tb == null || tp == null || tp.Empty) return false;

            switch (tp.Next())
            {
                case View:
                    return tb.Add(Token.View);
                case Configuration:
                    return tb.Add(Token.Configuration(false));
                case NumberSeries:
                    return tb.Add(Token.NumberSeries(false));
            }

            return false;
        }

        /// <summary>
        /// Returns null for every token in this area.
        /// </summary>
        public static string GetError(string token)
        {
            return null;
        }
        
        public static rrAccessToken Get(string token)
        {
            return new rrAccessToken(token, GetName(token), GetError(token));
        }
       
        /// <summary>
        /// Build passes true to the Token helpers while names pass false, which selects the
        /// ModifyToken form. Both child rules hang under the View rule through vw.ID.
        /// </summary>
        public static rrAccessRule[] Build()
        {
            var t = new System.Collections.Generic.List<rrAccessRule>();

            t.Add(new rrAccessRule(KEY, NAME));

            var vw = rrAccessRule.Get(KEY, View, Token.View);

            t.Add(vw);
            t.Add(rrAccessRule.Get(KEY, Configuration, Token.Configuration(true), vw.ID));
            t.Add(rrAccessRule.Get(KEY, NumberSeries, Token.NumberSeries(true), vw.ID));

            return t.ToArray();
        }
        
        #region Menu
        private static class Token
        {
            public static string View => rhAccessToken.View;
            public static string Configuration(bool verb)
            {
                return rhAccessToken.ModifyToken("Configuration", verb);
            }
            public static string NumberSeries(bool verb)
            {
                return rhAccessToken.ModifyToken(rhNumberSeries.TableName, verb);
            }
        }
        #endregion
    }
}
