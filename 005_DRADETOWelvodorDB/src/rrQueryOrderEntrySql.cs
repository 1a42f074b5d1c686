using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// One sort column; Alias marks a name of the select list rather than a column of table A.
    /// </summary>
    [Serializable]
    public class rrQueryOrderEntrySql
    {
        public readonly string Column;
        public readonly bool Descending;
        public bool Alias;

        public rrQueryOrderEntrySql(string column, bool descending)
        {
            if (string.IsNullOrEmpty(column))
                throw new ArgumentNullException("column");

            this.Column = column;
            this.Descending = descending;
        }
    }
}
