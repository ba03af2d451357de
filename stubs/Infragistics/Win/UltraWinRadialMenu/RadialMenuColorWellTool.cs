// Stand-in for Infragistics's RadialMenuColorWellTool (Infragistics is not served): a RadialMenuTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuColorWellTool : RadialMenuTool
    {
        public System.Drawing.Color Color { get; set; }
        public RadialMenuColorWellTool(System.Drawing.Color color) : base(color.Name) { Color = color; }
        public RadialMenuColorWellTool() { }
    }
}
