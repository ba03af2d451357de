// Stand-in for DevExpress's AlertClickEventArgs (DevExpress is not served): an EventArgs naming the clicked alert; only called members.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm alertForm) { Info = info; AlertForm = alertForm; }
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }
}
