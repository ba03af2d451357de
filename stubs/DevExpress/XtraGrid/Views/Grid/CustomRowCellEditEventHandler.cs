// Stand-in for DevExpress's CustomRowCellEditEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
