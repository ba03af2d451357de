// Stand-in for Infragistics's RadialMenuFontListTool (Infragistics is not served): a RadialMenuListTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuFontListTool : RadialMenuListTool
    {
        public RadialMenuFontListTool() { }
        public RadialMenuFontListTool(string key) : base(key) { }
    }
}
