// Stand-in for Infragistics's UltraGridAction (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraGridAction
    {
        AboveCell,
        BelowCell,
        Copy,
        EnterEditMode,
        ExitEditMode,
        NextCell,
        PrevCell
    }
}
