// Stand-in for DevExpress's SchedulerDateNavigationBarOptions (DevExpress is not served): the date navigation bar of a scheduler; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerDateNavigationBarOptions
    {
        public bool ShowNavigationButtons { get; set; } = true;
        public bool Visible { get; set; } = true;
    }
}
