// Stand-in for DevExpress's TileItemImageScaleMode (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum TileItemImageScaleMode
    {
        Squeeze, ZoomInside
    }
}
