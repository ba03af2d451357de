// Stand-in for DevExpress's BarItemImageToTextAlignment (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarItemImageToTextAlignment
    {
        BeforeText, ImageAboveText
    }
}
