// Stand-in for DevExpress's DateNavigationBarOptions (DevExpress is not served): the date navigation bar of a scheduler; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class DateNavigationBarOptions
    {
        public bool ShowNavigationButtons { get; set; }
        public bool Visible { get; set; }
    }
}
