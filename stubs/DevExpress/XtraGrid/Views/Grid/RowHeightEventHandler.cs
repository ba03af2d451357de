// Stand-in for DevExpress's RowHeightEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
}
