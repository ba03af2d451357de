// Stand-in for DevExpress's DefaultNodeCheckBoxStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Check
    }
}
