// Stand-in for DevExpress's SplitCollapsePanel enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum SplitCollapsePanel
    {
        None, Panel2, Panel1
    }
}
