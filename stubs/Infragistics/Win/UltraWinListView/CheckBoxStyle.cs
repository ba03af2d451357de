// Stand-in for Infragistics's CheckBoxStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinListView
{
    public enum CheckBoxStyle
    {
        CheckBox
    }
}
