// Stand-in for DevExpress's UnaryOperatorType (DevExpress is not served): the operations a UnaryOperator applies.
namespace DevExpress.Data.Filtering
{
    public enum UnaryOperatorType
    {
        BitwiseNot, Plus, Minus, Not, IsNull
    }
}
