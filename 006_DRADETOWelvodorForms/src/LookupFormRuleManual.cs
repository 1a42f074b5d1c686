using System;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Controls editview navigation lookup behavior for manual request.
    /// </summary>
    public class LookupFormRuleManual : ILookupFormRule
    {
        private DateTime _timestamp;

        public LookupFormRuleManual()
        {
            Reset();
        }

        #region Properties

        public DateTime TimeStamp
        {
            get { return _timestamp; }
        }

        #endregion

        /* ------------------------ Methods  -------------------------*/

        #region ILookupFormRule Members

        public bool Validate(DateTime timestamp)
        {
            // Check for invalid search date, in the message to load case
            if (timestamp.CompareTo(DateTime.MinValue) == 0)
                return false;

            // Eliminate past searches in response to user navigation
            return _timestamp.CompareTo(timestamp) == 0;
        }

        /// <summary>
        /// Takes a new timestamp, which makes every request stamped before this call fail Validate.
        /// </summary>
        public void Reset()
        {
            _timestamp = DateTime.Now;
        }

        #endregion
    }
}
