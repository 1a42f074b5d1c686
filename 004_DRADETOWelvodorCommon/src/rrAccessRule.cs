namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Plain rule description used to build the editable tree; ID is a dot-separated path whose
    /// last dot splits parent ID from child key.
    /// </summary>
    public class rrAccessRule
    {
        private string id;
        private string name;
        private string require;

        public rrAccessRule(string id, string name)
        {
            this.id = id;
            this.name = name;
            // Null requirement means this rule is not linked to any other rule.
            this.require = null;
        }

        public rrAccessRule(string id, string name, string require)
        {
            this.id = id;
            this.name = name;
            this.require = require;
        }

        public string ID { get { return id; } }

        public string Name { get { return name; } }

        public string Require { get { return require; } }

        /// <summary>
        /// Get an access rule.
        /// </summary>
        /// <param name="root">Root rule token.</param>
        /// <param name="key">Relative key to the root.</param>
        /// <param name="name">Access rule name.</param>
        /// <returns>Access rule.</returns>
        public static rrAccessRule Get(string root, string key, string name)
        {
            // With root "10" and key "01" the ID becomes "10.01", so the editor makes it a child
            // of "10".
            return new rrAccessRule(AccessTokenHelper.Create(root, key), name);
        }

        /// <summary>
        /// Get an access rule.
        /// </summary>
        /// <param name="root">Root rule token.</param>
        /// <param name="key">Relative key to the root.</param>
        /// <param name="name">Access rule name.</param>
        /// <param name="require">Other access rule required.</param>
        /// <returns>Access rule.</returns>
        public static rrAccessRule Get(string root, string key, string name, string require)
        {
            // Require holds the full ID of another rule, which the editor links only when that
            // rule was added earlier.
            return new rrAccessRule(AccessTokenHelper.Create(root, key), name, require);
        }
    }
}
