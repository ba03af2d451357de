// Stand-in for Infragistics's AllowMultiCellOperation (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    [Flags]
    public enum AllowMultiCellOperation
    {
        None,
        Copy,
        CopyWithHeaders,
        Cut,
        Delete,
        Paste,
        Undo,
        Redo,
        All,
        Default
    }
}
