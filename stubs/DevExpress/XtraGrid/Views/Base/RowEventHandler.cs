// Stand-in for DevExpress's RowEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
