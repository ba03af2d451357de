// Stand-in for Infragistics's LabelLayoutAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class LabelLayoutAppearance
    {
        public Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors Behavior { get; set; }
        public int Padding { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehaviorCollection BehaviorCollection { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehaviorCollection();
    }
}
