// Stand-in for DevExpress's AlertFormEventArgs (DevExpress is not served): an EventArgs with the alert form about to show; only called members.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm) { AlertForm = alertForm; }
        public AlertForm AlertForm { get; }
    }
}
