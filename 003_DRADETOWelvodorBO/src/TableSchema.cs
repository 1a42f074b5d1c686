using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Table schemas built in code for lists that have no schema of their own.
    /// </summary>
    public static class TableSchema
    {
        /// <summary>
        /// A schema with only the key "ID" and the code field; the name is also the title.
        /// </summary>
        public static rrTable Blank(string name, string code)
        {
            return Blank(name, name, "ID", code);
        }

        public static rrTable Blank(string name, string title, string key, string code)
        {
            return new rrTable(name, title, key, code);
        }
    }
}
