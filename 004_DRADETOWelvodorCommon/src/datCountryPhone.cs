using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Sorts by country name without case.
    /// </summary>
    public class datCountryPhone : IComparable
    {
        /// <summary>
        /// The phone number in E.164.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// The two-letter distinct country code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The distinct country name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Compare to another.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>Whether the other is greater.</returns>
        public int CompareTo(object obj)
        {
            var val = obj as datCountryPhone;
            if (val == null)
            {
                // Null or other types sort before this one.
                return 1;
            }

            // Case-insensitive, so "chile" and "Chile" compare equal.
            return string.Compare(this.Name, val.Name, true);
        }
    }
}
