// Stand-in for DevExpress's ToolTipType (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip,
        Flyout
    }
}
