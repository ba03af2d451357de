// Stand-in for DevExpress's RowHeightEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraGrid.Views.Grid
{
// Stand-in for DevExpress's RowHeightEventHandler (DevExpress is not served): a delegate.
using System;
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
}
