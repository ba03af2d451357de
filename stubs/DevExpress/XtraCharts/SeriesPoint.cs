// Stand-in for DevExpress's SeriesPoint (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public double[] Values { get; set; }
    }
}
