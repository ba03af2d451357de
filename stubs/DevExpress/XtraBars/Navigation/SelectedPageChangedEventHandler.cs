// Stand-in for DevExpress's SelectedPageChangedEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
}
