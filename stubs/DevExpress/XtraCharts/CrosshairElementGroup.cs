// Stand-in for DevExpress's CrosshairElementGroup (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class CrosshairElementGroup
    {
        public System.Collections.Generic.List<DevExpress.XtraCharts.CrosshairElement> CrosshairElements { get; set; } = new System.Collections.Generic.List<DevExpress.XtraCharts.CrosshairElement>();
    }
}
