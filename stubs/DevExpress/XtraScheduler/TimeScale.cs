// Stand-in for DevExpress's TimeScale (DevExpress is not served): a row of a timeline's scale: whether it shows and its cell width; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class TimeScale
    {
        public bool Enabled { get; set; } = true;
        public int Width { get; set; }
    }
}
