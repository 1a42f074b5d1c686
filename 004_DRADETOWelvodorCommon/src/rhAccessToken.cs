namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Named tokens.
    /// </summary>
    public static class rhAccessToken
    {
        /// <summary>
        /// Names are resource keys such as "ATN_View", resolved by ResAppText at each call.
        /// </summary>
        private const string KEY = "ATN_";

        private static string FieldName(string field)
        {
            // Text is looked up on each access, so it follows the current resource text.
            return ResAppText.Text(KEY + field);
        }

        public static string View { get { return FieldName("View"); } }

        public static string Edit { get { return FieldName("Edit"); } }

        public static string Modify { get { return FieldName("Modify"); } }

        public static string Create { get { return FieldName("Create"); } }

        public static string Delete { get { return FieldName("Delete"); } }

        public static string Print { get { return FieldName("Print"); } }

        /// <summary>
        /// Get a modify token.
        /// </summary>
        /// <param name="name">Action target name.</param>
        /// <param name="verb">Whether the modify the verb.</param>
        /// <returns>Access token.</returns>
        public static string ModifyToken(string name, bool verb)
        {
            // Verb true puts the action first, e.g. Modify then name; false puts the name first.
            if (verb)
            {
                return string.Format("{0} {1}", Modify, name);
            }
            else
            {
                return string.Format("{0} {1}", name, Modify);
            }
        }

        /// <summary>
        /// Get a view token.
        /// </summary>
        /// <param name="name">Action target name.</param>
        /// <param name="verb">Whether the modify the verb.</param>
        /// <returns>Access token.</returns>
        public static string ViewToken(string name, bool verb)
        {
            // Same ordering as ModifyToken, using the View text.
            if (verb)
            {
                return string.Format("{0} {1}", View, name);
            }
            else
            {
                return string.Format("{0} {1}", name, View);
            }
        }
        /// <summary>
        /// Get an edit token.
        /// </summary>
        /// <param name="name">Action target name.</param>
        /// <param name="verb">Whether the modify the verb.</param>
        /// <returns>Access token.</returns>
        public static string EditToken(string name, bool verb)
        {
            // Same ordering as ModifyToken, using the Edit text.
            if (verb)
            {
                return string.Format("{0} {1}", Edit, name);
            }
            else
            {
                return string.Format("{0} {1}", name, Edit);
            }
        }
    }
}
