// Stand-in for DevExpress's AxisLabel (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class AxisLabel
    {
        public string TextPattern { get; set; }
    }
}
