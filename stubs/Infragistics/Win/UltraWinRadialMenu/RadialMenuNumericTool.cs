// Stand-in for Infragistics's RadialMenuNumericTool (Infragistics is not served): a RadialMenuTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuNumericTool : RadialMenuTool
    {
        public int Value { get; set; }
        public RadialMenuNumericTool() { }
        public RadialMenuNumericTool(string key) : base(key) { }
    }
}
