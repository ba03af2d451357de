// Stand-in for DevExpress's GroupOperator (DevExpress is not served): criteria joined by And/Or; written as (a And b).
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands.Where(o => !ReferenceEquals(o, null)));
        }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => Operands.Count == 1 ? Operands[0].ToString() : "(" + string.Join(" " + OperatorType + " ", Operands.Select(o => o.ToString())) + ")";
    }
}
