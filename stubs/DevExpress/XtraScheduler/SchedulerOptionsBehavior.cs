// Stand-in for DevExpress's SchedulerOptionsBehavior (DevExpress is not served): how a scheduler answers the mouse; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerOptionsBehavior
    {
        public MouseWheelScrollAction MouseWheelScrollAction { get; set; }
    }
}
