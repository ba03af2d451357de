// Stand-in for DevExpress's LookUpEditValueType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Repository
{
    public enum LookUpEditValueType
    {
        Default, ValueList
    }
}
