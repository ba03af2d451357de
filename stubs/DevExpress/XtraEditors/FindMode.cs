// Stand-in for DevExpress's FindMode (DevExpress is not served): when a find panel starts searching.
namespace DevExpress.XtraEditors
{
    public enum FindMode
    {
        Default, Always, FindClick
    }
}
