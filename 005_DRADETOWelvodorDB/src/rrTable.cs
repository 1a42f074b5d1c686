using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Builds the table for the given key.
    /// </summary>
    public delegate rrTable rrTableBuilder(string key);

    /// <summary>
    /// Data type of a table column.
    /// </summary>
    public enum rrTableColumnType { Text, Code, Integer, Decimal, Option, Boolean, Date, Time, DateTime };
}
