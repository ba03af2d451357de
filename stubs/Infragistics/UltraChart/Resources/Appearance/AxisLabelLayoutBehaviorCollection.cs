// Stand-in for Infragistics's AxisLabelLayoutBehaviorCollection (Infragistics is not served): a List<AxisLabelLayoutBehavior>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisLabelLayoutBehaviorCollection : System.Collections.Generic.List<AxisLabelLayoutBehavior>
    {
    }
}
