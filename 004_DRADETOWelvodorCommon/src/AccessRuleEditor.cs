using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Access rule editor.
    /// </summary>
    public class AccessRuleEditor
    {
        /// <summary>
        /// All rules.
        /// </summary>
        private Dictionary<string, rrAccessRuleEdit> _list;

        /// <summary>
        /// The root rule.
        /// </summary>
        private rrAccessRuleEdit _root;

        /// <summary>
        /// The constructor.
        /// </summary>
        public AccessRuleEditor()
        {
            _list = new Dictionary<string, rrAccessRuleEdit>();
            // Root carries ID "00" at level 0; the admin rule from AccessTokenHelper also uses
            // "00", but its ID is already present, so it is skipped by AddRules.
            _root = new rrAccessRuleEdit("00", ResAppText.Text("TXT_PRIVILEGES"), 0);
            _list[_root.ID] = _root;
        }

        /// <summary>
        /// The root rule.
        /// </summary>
        public rrAccessRuleEdit Root { get { return _root; } }

        /// <summary>
        /// Rule count.
        /// </summary>
        public int Count { get { return _list.Count; } }

        /// <summary>
        /// Load a list of rules.
        /// </summary>
        /// <param name="rules">A list of rules.</param>
        public void AddRules(rrAccessRule[] rules)
        {
            // Empty or null input leaves the tree unchanged.
            if (rules == null) { return; }
            
            // All the rule tokens are sorted in ascending order.
            // Each next token should be processed after its previous one.
            // This will ensure all the parent rules were created before the children.
            rrAccessRuleEdit new_rule, require_rule, parent_rule;
            string parent_id, key;
            int pos;

            foreach (rrAccessRule rule in rules)
            {
                if (rule == null) { continue; }
                if (string.IsNullOrEmpty(rule.ID)) { continue; }
                // Duplicate IDs are dropped, keeping the first rule loaded.
                if (_list.ContainsKey(rule.ID)) { continue; }

                // Try to link required rule.
                require_rule = null;
                if (!string.IsNullOrEmpty(rule.Require))
                {
                    // A requirement that is not loaded yet stays unlinked, so required rules must
                    // precede their dependents in the input.
                    _list.TryGetValue(rule.Require, out require_rule);
                }

                // Resolve parent.
                parent_id = null;
                key = rule.ID;
                pos = key.LastIndexOf('.');
                if (pos >= 0)
                {
                    // For "10.01.02" the parent is "10.01" and the key is "02".
                    parent_id = key.Substring(0, pos);
                    key = key.Substring(pos + 1);
                }

                // IDs without a dot hang directly under the root.
                if (string.IsNullOrEmpty(parent_id))
                {
                    // This must be the admin rule.
                    parent_rule = _root;
                }
                else
                {
                    // Get predecessor.
                    _list.TryGetValue(parent_id, out parent_rule);
                }

                // Rules whose parent has not been loaded are silently dropped, which is why input
                // must be in ascending order.
                if (parent_rule != null)
                {
                    new_rule = parent_rule.AddChild(rule.ID, rule.Name, require_rule, key);
                    if (new_rule != null)
                    {
                        _list[new_rule.ID] = new_rule;
                    }
                }
            }
        }

        /// <summary>
        /// Get rule from token.
        /// </summary>
        /// <param name="token">Rule token.</param>
        /// <returns>Editable rule.</returns>
        public rrAccessRuleEdit this[string token]
        {
            get
            {
                rrAccessRuleEdit rule;
                // Unknown or missing tokens give null rather than throwing.
                _list.TryGetValue(token, out rule);

                return rule;
            }
        }

        /// <summary>
        /// Load granted rule tokens.
        /// </summary>
        /// <param name="tokens">Granted rule tokens.</param>
        public void Load(string[] tokens)
        {
            // All values are cleared first so tokens absent from the list end up ungranted.
            Root.Reset();
            if (tokens != null)
            {
                rrAccessRuleEdit rule;
                foreach (string t in tokens)
                {
                    rule = this[t];
                    if (rule != null)
                    {
                        // Change is null during loading, so no change list is collected.
                        rule.Toggle(null, true, false);
                    }
                }

                // Parent states are recalculated once after all grants, bottom-up, to give all,
                // none or partial.
                Root.UpdateParentDown(null);
            }
        }

        /// <summary>
        /// Extract rule tokens.
        /// </summary>
        /// <returns>Selected rule tokens.</returns>
        public string[] Extract()
        {
            List<string> tokens = new List<string>();
            // A fully granted branch yields only its top token; partial branches yield their
            // granted descendants.
            Root.ExtractRule(tokens);

            return tokens.ToArray();
        }

        /// <summary>
        /// Editor rule states.
        /// </summary>
        /// <param name="token">Token of the changed rule.</param>
        /// <returns>Changed rules.</returns>
        public AccessRuleEditorChange Toggle(string token)
        {
            rrAccessRuleEdit rule = this[token];
            // Unknown tokens return null instead of a change set.
            if (rule == null) { return null; }

            return rule.Toggle(this);
        }
    }
}
