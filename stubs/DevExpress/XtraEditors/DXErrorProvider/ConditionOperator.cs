// Stand-in for DevExpress's ConditionOperator enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator
    {
        None, IsNotBlank, NotEquals,
        Greater
    }
}
