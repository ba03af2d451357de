// Stand-in for DevExpress's AlertClickEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
}
