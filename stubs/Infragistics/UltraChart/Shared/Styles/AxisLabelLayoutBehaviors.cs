// Stand-in for Infragistics's AxisLabelLayoutBehaviors (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisLabelLayoutBehaviors
{
    Auto,
    None
}
}
