// Stand-in for Infragistics's ButtonDisplayStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win
{
    public enum ButtonDisplayStyle
{
    Always,
    OnMouseEnter,
        Never,
}
}
