// Stand-in for DevExpress's AlertClickEventArgs (DevExpress is not served): the alert clicked.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertClickEventArgs : EventArgs
    {
        public AlertInfo Info { get; set; }
    }
}
