// Stand-in for Infragistics's UltraTabControlStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle
{
    Excel,
    Wizard,
    Office2010ribbonDarked,
    VisualStudio2005,
    VisualStudio2012,
        ViewControl,
}
}
