// Stand-in for Infragistics's UltraGridAction (Infragistics is not served): an enum; only called members.
using System;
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
    PrevCell,
    PasteSpecial
}
}
