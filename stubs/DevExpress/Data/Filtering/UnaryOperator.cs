// Stand-in for DevExpress's UnaryOperator (DevExpress is not served): one operand under Not, IsNull or a sign; written as filter text.
namespace DevExpress.Data.Filtering
{
    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand) { OperatorType = operatorType; Operand = operand; }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
        public override string ToString()
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return "Not " + Operand;
                case UnaryOperatorType.IsNull: return Operand + " Is Null";
                case UnaryOperatorType.Minus: return "-" + Operand;
                case UnaryOperatorType.Plus: return "+" + Operand;
                default: return "~" + Operand;
            }
        }
    }
}
