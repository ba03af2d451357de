// Stand-in for DevExpress's AlertControl (DevExpress is not served): shows alert windows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public int AutoFormDelay { get; set; }
        public void Show(object arg0, string arg1, string arg2) { }
    }
}
