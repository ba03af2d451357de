// Stand-in for DevExpress's AlertFormWidthEventArgs (DevExpress is not served): the width an alert window asks for.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormWidthEventArgs : EventArgs
    {
        public int Width { get; set; }
    }
}
