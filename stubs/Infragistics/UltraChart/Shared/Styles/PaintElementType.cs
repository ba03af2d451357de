// Stand-in for Infragistics's PaintElementType (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum PaintElementType
    {
        None,
        SolidFill,
        ColorFill,
    }
}
