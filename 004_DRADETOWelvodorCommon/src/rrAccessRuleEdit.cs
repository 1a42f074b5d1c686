/*
 * Holds one node of an access rule tree whose value is tri-state: true when granted, false when
 * not, and null when only some descendants are granted. The public Toggle flips one rule and
 * pushes the new value down to every child. It also grants the required rule when granting and
 * revokes dependents when revoking, recording each changed node in an AccessRuleEditorChange.
 * Commit on that change then recalculates parent values from their children through UpdateParentUp
 * or UpdateParentDown. ExtractRule turns the tree back into a short list of granted IDs.
 */
using System;
using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// The editable access rule.
    /// </summary>
    public class rrAccessRuleEdit
    {
        private string id, name;
        private int level;
        /// <summary>
        /// Null only on a rule with mixed children; a leaf is only ever set to true or false.
        /// </summary>
        private bool? value;
        /// <summary>
        /// Holds the granted descendant IDs saved when a partial rule is toggled to full, so a
        /// later toggle from false can bring the partial state back; it is cleared whenever a
        /// recalculation changes the value.
        /// </summary>
        private List<string> backup;

        internal rrAccessRuleEdit parent { get; private set; }
        /// <summary>
        /// The rule that must also be granted when this one is; the required rule lists this one in
        /// its dependent list, so revoking it revokes this one.
        /// </summary>
        internal rrAccessRuleEdit require { get; private set; }
        internal SortedList<string, rrAccessRuleEdit> children { get; private set; }
        internal List<rrAccessRuleEdit> dependent { get; private set; }

        /// <summary>
        /// The constructor. 
        /// </summary>
        /// <param name="id">Rule ID.</param>
        /// <param name="name">Rule name.</param>
        /// <param name="level">Rule level.</param>
        internal rrAccessRuleEdit(string id, string name, int level)
        {
            this.id = id;
            this.name = name;
            this.level = level;

            this.value = false;
        }

        /// <summary>
        /// Rule ID.
        /// </summary>
        public string ID { get { return id; } }
        
        /// <summary>
        /// Rule name.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Rule level.
        /// </summary>
        public int Level { get { return level; } }

        /// <summary>
        /// Rule value.
        /// </summary>
        public bool? Value { get { return this.value; } }
        
        /// <summary>
        /// Children rules.
        /// </summary>
        public IList<rrAccessRuleEdit> Children
        {
            get
            {
                if (children != null)
                {
                    return children.Values;
                }

                // Null, not an empty list, for a rule that has never had a child added.
                return null;
            }
        }

        /// <summary>
        /// Add a child access rule.
        /// </summary>
        /// <param name="id">Child rule ID.</param>
        /// <param name="name">Child rule name.</param>
        /// <param name="require">Rule required.</param>
        /// <param name="key">Child rule key.</param>
        /// <returns>Added child rule.</returns>
        internal rrAccessRuleEdit AddChild(string id, string name, rrAccessRuleEdit require, string key)
        {
            if (string.IsNullOrEmpty(id)) { throw new ArgumentNullException("id"); }

            // Level is the number of dot-separated parts, so ID 10.02 gets level 2.
            string[] chain = id.Split('.');
            rrAccessRuleEdit newborn = new rrAccessRuleEdit(id, name, chain.Length);
            
            newborn.parent = this;
            if (children == null)
            {
                children = new SortedList<string, rrAccessRuleEdit>();
            }
            
            // Children are keyed and sorted by the last ID part; adding the same key again
            // replaces the earlier child.
            children[key] = newborn;

            // The requirement is linked only when it sits in this parent's branch and is not a
            // prefix of the new ID. For example, adding 10.02 to parent 10 with requirement 10.01,
            // whose parent is 10, passes both tests and links them.
            if ((require != null) && (require.parent != null) && (ID.StartsWith(require.parent.ID)) && (!newborn.ID.StartsWith(require.ID)))
            {
                newborn.require = require;
                if (require.dependent == null)
                {
                    require.dependent = new List<rrAccessRuleEdit>();
                }

                require.dependent.Add(newborn);
            }

            return newborn;
        }

        /// <summary>
        /// Reset to initial value.
        /// </summary>
        internal void Reset()
        {
            value = false;
            backup = null;

            if (children != null)
            {
                foreach (rrAccessRuleEdit c in children.Values)
                {
                    c.Reset();
                }
            }
        }

        /// <summary>
        /// Toggle rule value.
        /// </summary>
        /// <param name="editor">Access rule editor.</param>
        /// <returns>Rule toggle changes.</returns>
        internal AccessRuleEditorChange Toggle(AccessRuleEditor editor)
        {
            AccessRuleEditorChange change = new AccessRuleEditorChange(editor, this);

            bool f_restore_backup = false;
            // A partial rule goes through a three-step cycle: null goes to true with the granted
            // descendants saved, true flips to false while the backup is kept, and false with a
            // backup restores the saved partial grants.
            if (value.HasValue)
            {
                if ((value.Value == false) && (backup != null))
                {
                    f_restore_backup = true;
                }
                else
                {
                    value = !value.Value;
                }
            }
            else
            {
                // The snapshot is taken before the value becomes true, because ExtractRule only
                // descends into a partial rule.
                backup = new List<string>();
                ExtractRule(backup);
                value = true;
            }

            if (f_restore_backup == true)
            {
                rrAccessRuleEdit rule;
                foreach (string token in backup)
                {
                    rule = Find(token);
                    if (rule != null)
                    {
                        // Each saved rule is granted again along with its children and
                        // requirement; UpdateParentDown then recomputes the partial values in
                        // between.
                        rule.Toggle(change, true, false);
                    }
                }

                backup = null;
                UpdateParentDown(change);
            }
            else
            {
                // Toggle dependent rules.
                if (value.HasValue == true)
                {
                    if (value.Value == true)
                    {
                        if (require != null)
                        {
                            require.Toggle(change, true, true);
                        }
                    }
                    else if (dependent != null)
                    {
                        foreach (rrAccessRuleEdit d in dependent)
                        {
                            d.Toggle(change, false, true);
                        }
                    }
                }

                // Toggle children rules.
                if (children != null)
                {
                    foreach (rrAccessRuleEdit c in children.Values)
                    {
                        // By this point the value is never null, since every branch above left it
                        // true or false.
                        c.Toggle(change, (bool)this.value, false);
                    }
                }

                if (change != null)
                {
                    change.Add(this, false);
                }
            }

            // Commit recalculates the ancestors starting from the origin's parent and may mark the
            // change Complete.
            change.Commit();

            return change;
        }

        /// <summary>
        /// Toggle rule value.
        /// </summary>
        /// <param name="change">Rule change list.</param>
        /// <param name="val">Value.</param>
        /// <param name="scan">If needs to collect parent rule change.</param>
        internal void Toggle(AccessRuleEditorChange change, bool val, bool scan)
        {
            // Stopping when the value already matches ends the cascade, so a rule reached twice is
            // processed once; a null value never matches and is always replaced.
            if (value == val) { return; }

            if (change != null)
            {
                // Scan is true only for rules reached through require or dependent links, which
                // lets the change notice edits in another branch that need a downward
                // recalculation.
                change.Add(this, scan);
            }

            this.value = val;

            // Toggle dependent rules.
            if (value.Value == true)
            {
                if (require != null)
                {
                    require.Toggle(change, true, true);
                }
            }
            else if (dependent != null)
            {
                foreach (rrAccessRuleEdit d in dependent)
                {
                    d.Toggle(change, false, true);
                }
            }
            
            // Toggle children rules.
            if (children != null)
            {
                foreach (rrAccessRuleEdit c in children.Values)
                {
                    c.Toggle(change, val, false);
                }
            }
        }

        /// <summary>
        /// Find rule by token.
        /// </summary>
        /// <param name="token">Rule token.</param>
        /// <returns>Editable rule.</returns>
        private rrAccessRuleEdit Find(string token)
        {
            if (string.IsNullOrEmpty(token)) { return null; }
            if (this.ID == token) { return this; }
            
            rrAccessRuleEdit rule;
            if (children != null)
            {
                foreach (rrAccessRuleEdit c in children.Values)
                {
                    // Only the first child whose ID is a prefix of the token is searched; siblings
                    // after it are not tried.
                    if (token.StartsWith(c.ID))
                    {
                        rule = c.Find(token);

                        return rule;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Extract rule tokens.
        /// </summary>
        /// <param name="tokens">Granted access rule tokens.</param>
        internal void ExtractRule(List<string> tokens)
        {
            if (tokens == null) { return; }

            // A fully granted rule emits only its own ID and not its children, a partial rule
            // emits its descendants, and a false rule emits nothing. For example, granted 10 with
            // children 10.01 and 10.02 yields just 10.
            if (Value.HasValue)
            {
                if (Value.Value)
                {
                    tokens.Add(ID);
                }
            }
            else if (children != null)
            {
                foreach (rrAccessRuleEdit child in children.Values)
                {
                    child.ExtractRule(tokens);
                }
            }
        }

        /// <summary>
        /// Upward update value.
        /// </summary>
        internal void UpdateParentUp(AccessRuleEditorChange change)
        {
            // A leaf has nothing to recalculate and stops here without walking up.
            if (children == null) { return; }

            bool? newval = this.CalculateParent();
            if (this.value != newval)
            {
                if (change != null)
                {
                    change.Add(this, false);
                }

                this.value = newval;
                this.backup = null;
            }

            // The parent shall only be none, half or all.
            if (parent != null)
            {
                // Recursion continues to the root, so one call refreshes the whole ancestor chain.
                parent.UpdateParentUp(change);
            }
        }

        /// <summary>
        /// Downward update value.
        /// </summary>
        internal void UpdateParentDown(AccessRuleEditorChange change)
        {
            if (children == null) { return; }

            // Children are updated first, post-order, so each parent recalculates from the final
            // child values.
            foreach (rrAccessRuleEdit child in children.Values)
            {
                child.UpdateParentDown(change);
            }

            bool? newval = this.CalculateParent();
            if (this.value != newval)
            {
                if (change != null)
                {
                    change.Add(this, false);
                }

                this.value = newval;
                this.backup = null;
            }
        }

        private bool? CalculateParent()
        {
            if (children == null) { return this.value; }

            // f_none becomes true once any child is granted or partial; f_full stays true only
            // while every child is fully granted.
            bool f_none = false;
            bool f_full = true;

            foreach (rrAccessRuleEdit child in children.Values)
            {
                if (child.value.HasValue)
                {
                    if (child.value.Value)
                    {
                        f_none = true;
                    }
                    else
                    {
                        f_full = false;
                    }
                }
                else
                {
                    f_none = true;
                    f_full = false;
                }
            }

            // For example, children true and false give null, all true give true, and all false
            // give false.
            return f_none ? (f_full ? (bool?)true : null) : (bool?)false;
        }
    }
}
