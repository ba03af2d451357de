// Stand-in for Infragistics's TaskPaneToolResizeMode (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum TaskPaneToolResizeMode
    {
        Default,
        FixedSize,
        AutoSize,
        Horizontal
    }
}
