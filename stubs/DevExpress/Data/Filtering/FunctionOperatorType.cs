// Stand-in for DevExpress's FunctionOperatorType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType
    {
        Trim,
    }
}
