// Stand-in for DevExpress's LayoutTabPageChangedEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraLayout
{
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
}
