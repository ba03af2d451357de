// Stand-in for DevExpress's FocusedColumnChangedEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
}
