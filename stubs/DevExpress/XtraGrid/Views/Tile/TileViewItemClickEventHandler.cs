// Stand-in for DevExpress's TileViewItemClickEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraGrid.Views.Tile
{
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);
}
