// Stand-in for DevExpress's CustomColumnSortEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
}
