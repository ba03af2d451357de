// Stand-in for DevExpress's RowClickEventHandler delegate (DevExpress is not served): the event handler the code hooks up.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
}
