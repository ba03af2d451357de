// Stand-in for DevExpress's SchedulerResourceHeaderOptions (DevExpress is not served): how resource headers are drawn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerResourceHeaderOptions
    {
        public bool RotateCaption { get; set; } = true;
    }
}
