// Stand-in for DevExpress's DayView (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class DayView
    {
        public System.Collections.Generic.List<DevExpress.XtraScheduler.TimeRuler> TimeRulers { get; set; } = new System.Collections.Generic.List<DevExpress.XtraScheduler.TimeRuler>();
    }
}
