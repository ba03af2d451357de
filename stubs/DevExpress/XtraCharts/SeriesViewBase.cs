// Stand-in for DevExpress's SeriesViewBase (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class SeriesViewBase
    {
        public DevExpress.XtraCharts.ViewType ViewType { get; set; }
        public System.Drawing.Color Color { get; set; }
    }
}
