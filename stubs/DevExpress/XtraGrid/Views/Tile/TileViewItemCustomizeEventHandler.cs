// Stand-in for DevExpress's TileViewItemCustomizeEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraGrid.Views.Tile
{
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);
}
