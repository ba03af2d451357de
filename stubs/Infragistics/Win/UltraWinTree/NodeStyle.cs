// Stand-in for Infragistics's NodeStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle
    {
        CheckBox,
        Default,
        ExtendedCheckBox
    }
}
