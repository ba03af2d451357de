// Stand-in for DevExpress's GroupOperatorType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType
    {
        And,
        Or,
    }
}
