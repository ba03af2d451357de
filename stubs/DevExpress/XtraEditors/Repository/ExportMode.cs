// Stand-in for DevExpress's ExportMode (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode
    {
        Default,
        Value,
        DisplayText
    }
}
