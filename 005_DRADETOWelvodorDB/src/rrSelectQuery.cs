using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// The caller's part of a select: column list, extra joins, filter, order and parameters.
    /// Related names the joins already in Join as "TABLE:FOREIGNKEY[$alias]" entries separated
    /// by ';', so filters on those tables reuse them.
    /// </summary>
    public class rrSelectQuery
    {
        public rrSelectQuery(string select)
            : this(select, null, null)
        {
        }

        public rrSelectQuery(string select, string join, string related)
        {
            this.Select = select;
            this.Join = join;
            this.Related = related;
        }

        public string Select { get; set; }
        public string Join { get; set; }
        public string Related { get; set; }
        public string Filter { get; set; }
        public string Order { get; set; }
        public SqlParamValue[] Parameters { get; set; }
    }
}
