using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Standard view and edit access rules.
    /// </summary>
    public static class arViewEdit
    {
        /// <summary>
        /// [View] key.
        /// </summary>
        private const string View = "01";

        /// <summary>
        /// [Edit] key.
        /// </summary>
        private const string Edit = "02";

        /// <summary>
        /// Get access rule name from token.
        /// </summary>
        /// <param name="token">Full access token.</param>
        /// <returns>Standard access rule name, otherwise null.</returns>
        public static string GetName(string token)
        {
            // Only the bare keys "01" and "02" match, so a full token such as "10.01" returns null
            // here.
            switch (token)
            {
                case View: return Token.View;
                case Edit: return Token.Edit;
            }

            return null;
        }

        /// <summary>
        /// Add view and edit rules to rule list.
        /// </summary>
        /// <param name="list">Access rule list.</param>
        /// <param name="root">Root rule token.</param>
        /// <param name="view">View requirement.</param>
        /// <returns>View rule.</returns>
        public static rrAccessRule Build(List<rrAccessRule> list, string root, string view)
        {
            // View is added before edit so the edit rule's requirement already exists when the
            // editor links it.
            rrAccessRule view_rule = rrAccessRule.Get(root, View, Token.View, view);
            list.Add(view_rule);
            // Edit requires view, so granting edit also grants view and revoking view revokes
            // edit.
            list.Add(rrAccessRule.Get(root, Edit, Token.Edit, view_rule.ID));

            return view_rule;
        }

        private static class Token
        {
            public static string View { get { return rhAccessToken.View; } }

            public static string Edit { get { return rhAccessToken.Edit; } }
        }
    }
}
