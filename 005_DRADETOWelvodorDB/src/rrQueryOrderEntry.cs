using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// A sort the user picked on a list: the column key and its direction.
    /// </summary>
    public class rrQueryOrderEntry
    {
        public readonly string Key;
        public readonly bool Descending;

        public rrQueryOrderEntry(string key, bool descending)
        {
            this.Key = key;
            this.Descending = descending;
        }
    }
}
