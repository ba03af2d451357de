// Stand-in for DevExpress's OperandProperty (DevExpress is not served): a field named in a criteria; written as [Name].
namespace DevExpress.Data.Filtering
{
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() => "[" + PropertyName + "]";
    }
}
