// Stand-in for DevExpress's RowCellCustomDrawEventHandler delegate (DevExpress is not served): the event handler the code hooks up.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
