// Stand-in for DevExpress's CustomColumnSortEventHandler (DevExpress is not served): a delegate; only called members.
namespace DevExpress.XtraGrid.Views.Base
{
// Stand-in for DevExpress's CustomColumnSortEventHandler (DevExpress is not served): a delegate.
using System;
    public delegate void CustomColumnSortEventHandler(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e);
}
