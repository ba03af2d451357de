// Stand-in for DevExpress's WorkWeekView (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class WorkWeekView
    {
        public System.Collections.Generic.List<DevExpress.XtraScheduler.TimeRuler> TimeRulers { get; set; } = new System.Collections.Generic.List<DevExpress.XtraScheduler.TimeRuler>();
    }
}
