using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// An index of a table: Name is the index (used in the query hint), Field the column it sorts.
    /// </summary>
    [Serializable]
    public class rrTableIndex
    {
        public readonly string Name;
        public readonly string Field;

        public rrTableIndex(string name, string field)
        {
            this.Name = name;
            this.Field = field;
        }
    }
}
