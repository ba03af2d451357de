// Stand-in for DevExpress's MasterRowEmptyEventHandler delegate (DevExpress is not served): the event handler the code hooks up.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
}
