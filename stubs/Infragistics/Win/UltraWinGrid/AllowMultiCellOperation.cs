// Stand-in for Infragistics's AllowMultiCellOperation (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    [Flags]
    public enum AllowMultiCellOperation
    {
        None = 0,
        Copy = 1,
        CopyWithHeaders = 2,
        Cut = 4,
        Delete = 8,
        Paste = 16,
        Undo = 32,
        Redo = 64
    }
}
