using System;
using System.Text;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// A condition in the filter editor. groupStart is 1 on the first condition, 2 where an OR
    /// onto another column starts a group, 0 otherwise (see rrFilterConditionsEdit.CalcGroups).
    /// Group, Name and Filter are the texts the editor's grid shows.
    /// </summary>
    public class rrFilterConditionEdit : rrFilterCondition
    {
        public int groupStart;

        public rrFilterConditionEdit(rrFilterCondition filter)
            : base(filter)
        {
        }

        public string Group
        {
            get { return groupStart == 2 ? rrFilterCommon.Logic(rrFilterLogicOperator.OR) : string.Empty; }
        }

        public string Name
        {
            get { return this.Column.Caption; }
        }

        public string Filter
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (groupStart == 0)
                    sb.Append(rrFilterCommon.Logic(LogicalOr ? rrFilterLogicOperator.OR : rrFilterLogicOperator.AND)).Append(" ");
                if (LogicalNot)
                    sb.Append(rrFilterCommon.Logic(rrFilterLogicOperator.NOT)).Append(" ");
                sb.Append(rrFilterCommon.Operator(Operator));
                switch (Operator)
                {
                    case rrFilterComparisionOperator.Between:
                        sb.AppendFormat(" {0} {1} {2}", rrFilterCommon.FormatValue(Column, Value, null), rrFilterCommon.Logic(rrFilterLogicOperator.AND), rrFilterCommon.FormatValue(Column, Value2, null));
                        break;
                    case rrFilterComparisionOperator.Blank:
                        break;
                    default:
                        sb.AppendFormat(" {0}", rrFilterCommon.FormatValue(Column, Value, Value2));
                        break;
                }
                return sb.ToString();
            }
        }
    }
}
