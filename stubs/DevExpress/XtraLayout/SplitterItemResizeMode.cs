// Stand-in for DevExpress's SplitterItemResizeMode (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public enum SplitterItemResizeMode
    {
        OnlyAdjacentControls,
        AllItems, Default
    }
}
