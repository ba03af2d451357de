// Stand-in for Infragistics's ViewStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle
{
    Office2007,
    Office2003,
    VisualStudio2005
}
}
