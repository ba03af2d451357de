// Stand-in for DevExpress's AlertFormEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
}
