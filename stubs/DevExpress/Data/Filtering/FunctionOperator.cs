// Stand-in for DevExpress's FunctionOperator (DevExpress is not served): a function over operands; written as Name(a, b).
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands);
        }
        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => OperatorType + "(" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
    }
}
