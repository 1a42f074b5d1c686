using System;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// A condition as the query builder needs it: the field, the relation that reaches it, the
    /// comparison and the brackets GetSqlConditions derived around it.
    /// </summary>
    [Serializable]
    public class rrFilterConditionSql
    {
        public string Field;
        public string Table;
        public string TableKey;
        public string ForeignKey;
        public rrTableRelationType RelType;
        public string RelFilter;
        public rrFilterComparisionOperator Operator;
        public object Value;
        public object Value2;
        public bool LogicalOr;
        public bool LogicalNot;
        public int OpenBrackets;
        public int CloseBrackets;

        public rrFilterConditionSql(rrFilterCondition filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            this.Field = filter.Column.Field;
            rrTableRelation rel = filter.Column.Relation;
            // Relation fields stay null when the column is on the main table.
            if (rel != null)
            {
                this.Table = rel.Table;
                this.TableKey = rel.PrimaryKey;
                this.ForeignKey = rel.ForeignKey;
                this.RelType = rel.Type;
                this.RelFilter = rel.Filter;
            }
            this.Operator = filter.Operator;
            this.Value = filter.Value;
            this.Value2 = filter.Value2;
            this.LogicalOr = filter.LogicalOr;
            this.LogicalNot = filter.LogicalNot;
        }
    }
}
