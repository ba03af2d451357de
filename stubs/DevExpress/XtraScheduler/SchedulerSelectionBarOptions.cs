// Stand-in for DevExpress's SchedulerSelectionBarOptions (DevExpress is not served): the selection bar of a timeline; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerSelectionBarOptions
    {
        public bool Visible { get; set; } = true;
    }
}
