namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// The application report built-in.
    /// </summary>
    public static class arApplicationReport
    {
        /// <summary>
        /// The key of this built-in application.
        /// </summary>
        public const string KEY = "50";

        /// <summary>
        /// The name of this built-in application.
        /// </summary>
        public static string NAME { get { return "Report Designer"; } }

        /// <summary>
        /// Get built-in application name from token.
        /// </summary>
        /// <param name="token">Full access token.</param>
        /// <returns>Built-in application name.</returns>
        public static string GetName(string token)
        {
            // Any token whose first part is "50" maps to this name, e.g. "50.01".
            AccessTokenParser parser = AccessTokenParser.Get(token, KEY);
            if (parser == null) { return null; }

            return NAME;
        }

        /// <summary>
        /// Build the built-in tree.
        /// </summary>
        /// <returns>Built-in tree branches.</returns>
        public static rrAccessRule[] Build()
        {
            // One top-level rule with ID "50"; it has no dot, so the editor places it under the
            // root.
            return new rrAccessRule[]
            {
                new rrAccessRule(KEY, NAME)
            };
        }
    }
}
