// Stand-in for DevExpress's TileViewLayoutMode (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode
    {
        FitColumnsAndRows
    }
}
