// Stand-in for DevExpress's TileViewItemCustomDrawProcess (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewItemCustomDrawProcess
    {
        Content, Selection
    }
}
