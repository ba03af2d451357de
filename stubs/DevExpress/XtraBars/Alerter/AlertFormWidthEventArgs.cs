// Stand-in for DevExpress's AlertFormWidthEventArgs (DevExpress is not served): an EventArgs asking the width of the next alert form; only called members.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormWidthEventArgs : EventArgs
    {
        public int Width { get; set; }
    }
}
