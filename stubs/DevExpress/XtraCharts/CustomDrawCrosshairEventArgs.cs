// Stand-in for DevExpress's CustomDrawCrosshairEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public System.Collections.Generic.List<DevExpress.XtraCharts.CrosshairElementGroup> CrosshairElementGroups { get; set; } = new System.Collections.Generic.List<DevExpress.XtraCharts.CrosshairElementGroup>();
    }
}
