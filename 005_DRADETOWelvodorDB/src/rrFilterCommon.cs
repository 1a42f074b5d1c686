/*
 * Turns filter parts into the words shown to users: a logic operator, a comparison operator, and a
 * value formatted according to its column.
 */
using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// Display texts of filter conditions.
    /// </summary>
    public static class rrFilterCommon
    {
        /// <summary>
        /// Any value other than OR and NOT, AND included, reads as "and".
        /// </summary>
        public static string Logic(rrFilterLogicOperator logic)
        {
            switch (logic)
            {
                case rrFilterLogicOperator.OR: return "or";
                case rrFilterLogicOperator.NOT: return "not";
                default: return "and";
            }
        }

        public static string Operator(rrFilterComparisionOperator oper)
        {
            switch (oper)
            {
                case rrFilterComparisionOperator.Equals: return "=";
                case rrFilterComparisionOperator.NotEquals: return "<>";
                case rrFilterComparisionOperator.LessThan: return "<";
                case rrFilterComparisionOperator.LessThanOrEqualTo: return "<=";
                case rrFilterComparisionOperator.GreaterThan: return ">";
                case rrFilterComparisionOperator.GreaterThanOrEqualTo: return ">=";
                case rrFilterComparisionOperator.Between: return "between";
                case rrFilterComparisionOperator.Blank: return "is blank";
                case rrFilterComparisionOperator.StartsWith: return "starts with";
                case rrFilterComparisionOperator.Contains: return "contains";
                case rrFilterComparisionOperator.EndsWith: return "ends with";
                case rrFilterComparisionOperator.Match: return "matches";
                // Operators not listed above show as "like".
                default: return "like";
            }
        }

        /// <summary>
        /// text, when given, is what the user saw for the value (e.g. the name of a looked-up ID)
        /// and is shown as it is. An option column shows the option the value stands for.
        /// </summary>
        public static string FormatValue(rrTableColumn column, object value, object text)
        {
            // Checks run in order: a given text wins, then a missing value gives an empty string,
            // then option lookup, then dates, then quoted strings, then plain conversion.
            if (text != null && !Convert.IsDBNull(text))
                return Convert.ToString(text);
            if (value == null || Convert.IsDBNull(value))
                return string.Empty;

            if (column != null && column.HasOptions && !(value is string))
            {
                // The options are the column's Param split on ';' and indexed by the value. With
                // Param "Open;Closed", the value 1 shows "Closed"; an index outside the list, such
                // as 5, falls through and shows "5".
                string[] options = column.Param.Split(';');
                int i = Convert.ToInt32(value);
                if (i >= 0 && i < options.Length)
                    return options[i];
            }
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                if (column != null && column.Type == rrTableColumnType.Date)
                    return d.ToShortDateString();
                if (column != null && column.Type == rrTableColumnType.Time)
                    return d.ToShortTimeString();
                // Date and Time columns get only the short date or the short time. Other dates get
                // the "g" pattern, date and time together, in the current culture.
                return d.ToString("g");
            }
            // Strings are shown in single quotes, so abc appears as 'abc'.
            if (value is string)
                return "'" + (string)value + "'";
            return Convert.ToString(value);
        }
    }
}
