// Stand-in for DevExpress's RowObjectEventHandler delegate (DevExpress is not served): the event handler the code hooks up.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}
