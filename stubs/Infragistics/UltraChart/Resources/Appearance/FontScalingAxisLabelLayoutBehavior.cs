// Stand-in for Infragistics's FontScalingAxisLabelLayoutBehavior (Infragistics is not served): a AxisLabelLayoutBehavior; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class FontScalingAxisLabelLayoutBehavior : AxisLabelLayoutBehavior
    {
        public bool UseOnlyToPreventCollisions { get; set; }
    }
}
