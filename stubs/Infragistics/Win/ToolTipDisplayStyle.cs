// Stand-in for Infragistics's ToolTipDisplayStyle (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum ToolTipDisplayStyle
    {
        Standard,
        BalloonTip,
        Office2007,
        Office2013,
        WindowsVista,
    }
}
