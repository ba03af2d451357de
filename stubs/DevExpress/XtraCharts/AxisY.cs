// Stand-in for DevExpress's AxisY (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class AxisY
    {
        public DevExpress.XtraCharts.AxisLabel Label { get; set; } = new DevExpress.XtraCharts.AxisLabel();
    }
}
