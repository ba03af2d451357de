// Stand-in for DevExpress's SchedulerOptionsView (DevExpress is not served): what a scheduler shows; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerOptionsView
    {
        public SchedulerResourceHeaderOptions ResourceHeaders { get; } = new SchedulerResourceHeaderOptions();
    }
}
