// Stand-in for DevExpress's TileItemContentAlignment (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment
    {
        TopLeft, TopRight, MiddleLeft, MiddleCenter, BottomLeft
    }
}
