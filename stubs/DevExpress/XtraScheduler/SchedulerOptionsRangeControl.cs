// Stand-in for DevExpress's SchedulerOptionsRangeControl (DevExpress is not served): the scales of a scheduler's RangeControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerOptionsRangeControl
    {
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
    }
}
