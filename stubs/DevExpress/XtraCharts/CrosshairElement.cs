// Stand-in for DevExpress's CrosshairElement (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class CrosshairElement
    {
        public DevExpress.XtraCharts.CrosshairLabelElement LabelElement { get; set; } = new DevExpress.XtraCharts.CrosshairLabelElement();
        public DevExpress.XtraCharts.Series Series { get; set; } = new DevExpress.XtraCharts.Series();
        public DevExpress.XtraCharts.SeriesPoint SeriesPoint { get; set; } = new DevExpress.XtraCharts.SeriesPoint();
    }
}
