// Stand-in for Infragistics's MdiWindowListTool (Infragistics is not served): a menu tool listing the MDI child windows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
        public MdiWindowListTool() { }
    }
}
