/*
 * Immutable name and value pair; SqlDatabase's AddParameter and CreateParameter prefix the name
 * with '@' and store a null value as DBNull.
 */
using System.Data.SqlClient;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Parameter name and value pair.
    /// </summary>

    public class SqlParamValue
    {
        public readonly string Name;
        public readonly object Value;
        public SqlParamValue(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }
    }

}
