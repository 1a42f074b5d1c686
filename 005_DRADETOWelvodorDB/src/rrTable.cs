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
    public enum rrTableColumnType { Text, Code, Integer, Decimal, Option, Boolean, Date, Time, DateTime,
        Column, Char = Text, NVarMax = Text, Int = Integer, Number = Integer, Currency = Decimal, Curency = Decimal,
        BOOLEAN = Boolean, Check = Boolean, Timestamp = DateTime, List = Option, TypeList = Option, Combo = Option };

    /// <summary>
    /// Kind of value a column holds, as far as filters need it; Date covers Date, Time and DateTime.
    /// </summary>
    public enum rrTableColumnSubType { None, Date };
}
