// Stand-in for DevExpress's SchedulerCellAutoHeightOptions (DevExpress is not served): how a timeline's cells grow with their appointments; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerCellAutoHeightOptions
    {
        public SchedulerCellAutoHeightMode AutoHeightMode { get; set; }
    }
}
