// Stand-in for DevExpress's AlertFormWidthEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertFormWidthEventHandler(object sender, AlertFormWidthEventArgs e);
}
