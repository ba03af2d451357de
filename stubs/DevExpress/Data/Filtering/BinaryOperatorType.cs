// Stand-in for DevExpress's BinaryOperatorType (DevExpress is not served): the comparisons a BinaryOperator makes.
namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual
    }
}
