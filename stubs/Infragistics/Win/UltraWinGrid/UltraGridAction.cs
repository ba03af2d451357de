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
// Stand-in for Infragistics's UltraGridAction enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraGridAction
{
    AboveCell,
    BelowCell,
    EnterEditMode,
    ExitEditMode,
    ExportSelectedCellsToClipboard,
    NextCellByTab,
    PrevCellByTab,
    Copy,
    NextCell,
    PrevCell
}
}
