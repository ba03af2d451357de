// Stand-in for Infragistics's ChartType (Infragistics is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType
    {
        PieChart,
        BarChart,
        ColumnChart,
        StackColumnChart,
        StackBarChart,
        HorizontalBarChart,
        RadarChart,
        LineChart,
        DynamicFloatBar,
        AreaChart,
        DoughnutChart3D, FunnelChart
    }
}
