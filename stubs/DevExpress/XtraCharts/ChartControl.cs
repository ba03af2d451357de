// Stand-in for DevExpress's ChartControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Draws nothing in this stub: series and data are kept but never rendered, unlike DevExpress.
    /// </summary>
    public class ChartControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event DevExpress.XtraCharts.CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public object DataSource { get; set; }
        public object Diagram { get; set; }
        public DevExpress.XtraCharts.Series[] SeriesSerializable { get; set; }
        public DevExpress.XtraCharts.BorderOptions BorderOptions { get; set; } = new DevExpress.XtraCharts.BorderOptions();
        public DevExpress.XtraCharts.CrosshairOptions CrosshairOptions { get; set; } = new DevExpress.XtraCharts.CrosshairOptions();
        public DevExpress.XtraCharts.Legend Legend { get; set; } = new DevExpress.XtraCharts.Legend();
        public DevExpress.XtraCharts.SeriesCollection Series { get; set; } = new DevExpress.XtraCharts.SeriesCollection();
        public DevExpress.XtraCharts.ChartToolTipOptions ToolTipOptions { get; set; } = new DevExpress.XtraCharts.ChartToolTipOptions();
    }
}
