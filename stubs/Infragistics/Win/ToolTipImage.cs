// Stand-in for Infragistics's ToolTipImage (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win
{
    public enum ToolTipImage
{
    Default,
    Info,
    Custom
}
}
