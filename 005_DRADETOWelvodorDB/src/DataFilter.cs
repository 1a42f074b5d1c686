/*
 * Declares the enums that filter code uses for AND/OR/NOT joins, comparison operators and query
 * kinds; several aliases share one value.
 */
namespace DRADETO.Welvodor.DB
{
    public enum rrFilterLogicOperator { AND, OR, NOT };
    public enum rrFilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Between, Blank, StartsWith, Contains, EndsWith, Match, Similar,
        Equal = Equals, EQ = Equals, OpEqual = Equals, NotEqual = NotEquals };
    public enum rrFilterQueryType { None, Filter, Select, Manual, Selection = Select };
}
