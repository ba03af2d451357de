// Stand-in for DevExpress's RibbonMdiMergeStyle (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle
    {
        Default,
        Always,
        OnlyWhenMaximized,
        Never
    }
}
