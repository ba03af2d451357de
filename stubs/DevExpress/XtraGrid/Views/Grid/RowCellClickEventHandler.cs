// Stand-in for DevExpress's RowCellClickEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraGrid.Views.Grid
{
// Stand-in for DevExpress's RowCellClickEventHandler (DevExpress is not served): a delegate.
using System;
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
