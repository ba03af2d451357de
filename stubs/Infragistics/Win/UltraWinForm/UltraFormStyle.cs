// Stand-in for Infragistics's UltraFormStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinForm
{
    public enum UltraFormStyle
    {
        Default,
        Window,
        Office2007
    }
}
