// Stand-in for Infragistics's AllowMultiCellOperation (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's AllowMultiCellOperation enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowMultiCellOperation
{
    All,
    CopyWithHeaders,
    Default,
    None,
    Copy,
    Cut,
    Delete,
    Paste,
    Undo,
    Redo
}
}
