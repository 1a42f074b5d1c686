using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// One condition on a column: Operator with Value (and Value2 for Between), joined to the
    /// condition before by LogicalOr, negated by LogicalNot.
    /// </summary>
    [Serializable]
    public class rrFilterCondition
    {
        private rrTableColumn _column;

        public rrFilterCondition(rrTableColumn column)
        {
            if (column == null)
                throw new ArgumentNullException("column");

            _column = column;
        }

        public rrFilterCondition(rrFilterCondition filter)
            : this(filter == null ? null : filter.Column)
        {
            this.Operator = filter.Operator;
            this.Value = filter.Value;
            this.Value2 = filter.Value2;
            this.LogicalOr = filter.LogicalOr;
            this.LogicalNot = filter.LogicalNot;
        }

        public rrTableColumn Column { get { return _column; } }
        public rrFilterComparisionOperator Operator { get; set; }
        public object Value { get; set; }
        public object Value2 { get; set; }
        public bool LogicalOr { get; set; }
        public bool LogicalNot { get; set; }
    }
}
