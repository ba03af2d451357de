// Stand-in for DevExpress's YearView (DevExpress is not served): the year view of a scheduler; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class YearView
    {
        public bool UseOptimizedScrolling { get; set; }
    }
}
