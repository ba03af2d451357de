// Stand-in for DevExpress's AlertFormEventArgs (DevExpress is not served): the alert window about to show.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormEventArgs : EventArgs
    {
        public AlertForm AlertForm { get; set; }
    }
}
