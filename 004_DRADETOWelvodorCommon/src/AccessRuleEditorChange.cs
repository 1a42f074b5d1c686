using System;
using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Editor change.
    /// </summary>
    public class AccessRuleEditorChange
    {
        /// <summary>
        /// Rules touched by one toggle, in the order they were changed.
        /// </summary>
        private List<rrAccessRuleEdit> _rules;
        private AccessRuleEditor _editor;
        private rrAccessRuleEdit _origin;
        private bool _complete;
        private bool _parentdown;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="editor">Editor.</param>
        /// <param name="origin">Changed rule.</param>
        internal AccessRuleEditorChange(AccessRuleEditor editor, rrAccessRuleEdit origin)
        {
            if (editor == null) { throw new ArgumentNullException("editor"); }
            if (origin == null) { throw new ArgumentNullException("origin"); }

            _rules = new List<rrAccessRuleEdit>();
            _editor = editor;
            _origin = origin;
            _complete = false;
            _parentdown = false;
        }

        /// <summary>
        /// All changed rules.
        /// </summary>
        public IList<rrAccessRuleEdit> Rules { get { return _rules.AsReadOnly(); } }

        /// <summary>
        /// Whether there are too many changed rules and thus the editor shall clear cache.
        /// </summary>
        public bool Complete { get { return _complete; } }
        
        /// <summary>
        /// Scan is true only for rules reached through a requirement link, whose parents may sit in
        /// another branch.
        /// </summary>
        internal void Add(rrAccessRuleEdit rule, bool scan)
        {
            if (rule == null) { return; }

            _rules.Add(rule);

            // Collect change of parent rules.
            if ((scan == true) && !_parentdown)
            {
                // Marks that a linked rule changed under a branch below the origin's parent, so
                // that branch must be recalculated downward.
                if ((rule.parent != null) && (_origin.parent != null) && (rule.parent != _origin.parent))
                {
                    _parentdown = rule.parent.ID.StartsWith(_origin.parent.ID);
                }
            }
        }

        internal void Commit()
        {
            // Top is the origin's parent; the root itself has no parent, so nothing is
            // recalculated for it.
            rrAccessRuleEdit top = _origin.parent;
            if (top != null)
            {
                // Downward pass repairs deeper parents first, then the upward pass carries results
                // to the root.
                if (_parentdown)
                {
                    // If cascading is in downward first, update upward.
                    top.UpdateParentDown(this);

                    if (top.parent != null)
                    {
                        top.parent.UpdateParentUp(this);
                    }
                }
                else
                {
                    // Rule cascading path is only upward.
                    top.UpdateParentUp(this);
                }
            }

            // Too many rules changed, and all rules shall be updated by client UI.
            if (((_rules.Count * 100) / (_editor.Count)) > 30)
            {
                _rules.Clear();
                _complete = true;
            }
        } 
    }
}
