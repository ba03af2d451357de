// Stand-in for DevExpress's NodeCheckBoxStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraTreeList
{
    public enum NodeCheckBoxStyle
    {
        None, Check
    }
}
