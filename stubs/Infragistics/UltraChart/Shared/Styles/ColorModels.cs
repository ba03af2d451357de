// Stand-in for Infragistics's ColorModels (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ColorModels
    {
        CustomLinear,
        CustomSkin,
        FadedEdge,
        BlueRed,
        LinearStep,
        LinearRange,
        PseudoGradientRowWise,
        ChartReflate,
    }
}
