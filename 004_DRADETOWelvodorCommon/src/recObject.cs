using DRADETO.Welvodor.Core;
using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Base for serializable records, with helpers that turn null strings into empty strings.
    /// </summary>
    [Serializable]
    public class recObject
    {
        #region Internal methods
        /// <summary>
        /// Function to check text string for NULL value, if NULL then empty string is returned
        /// </summary>
        /// <param name="value">String value</param>
        /// <returns>Value or empty string</returns>
        protected string NotNullText(string value)
        {
            if (value != null)
                return value;
            return string.Empty;
        }
        /// <summary>
        /// Function to check code string for NULL value, if NULL then empty string is returned
        /// </summary>
        /// <param name="value">String value</param>
        /// <returns>Upper case value or empty string</returns>
        protected string NotNullCode(string value)
        {
            if (value != null)
                return value.ToUpper();
            return string.Empty;
        }

        #endregion
    }

}
