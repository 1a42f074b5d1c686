using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Access rule builder. To reduce list iteration time, the rule shall be added
    /// in ascending order of ID string.
    /// 
    /// Usually the rule builder is used to build a rule list in ascending order of ID string.
    /// For example, the admin rule is the smallest ID string. And the rule of an
    /// application is followed by all its module rules. Each module rule ID string
    /// is the application rule ID plus module number.
    /// </summary>
    public class AccessRuleBuilder
    {
        /// <summary>
        /// Order of insertion is kept as given; nothing here sorts the rules.
        /// </summary>
        private List<rrAccessRule> rules;

        public AccessRuleBuilder()
        {
            rules = new List<rrAccessRule>();
        }

        /// <summary>
        /// Add rule tokens.
        /// </summary>
        /// <param name="range">Rule tokens.</param>
        public void Add(rrAccessRule[] range)
        {
            // Null ranges are ignored so optional rule sets can be passed directly.
            if (range != null)
            {
                rules.AddRange(range);
            }
        }

        /// <summary>
        /// Select all rule tokens.
        /// </summary>
        /// <returns>Rule tokens as an array.</returns>
        public rrAccessRule[] Select()
        {
            return rules.ToArray();
        }
    }
}
