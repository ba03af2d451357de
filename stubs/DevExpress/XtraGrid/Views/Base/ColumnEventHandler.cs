// Stand-in for DevExpress's ColumnEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
}
