// Stand-in for Infragistics's RadialMenuColorTool (Infragistics is not served): a RadialMenuTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuColorTool : RadialMenuTool
    {
        public Infragistics.Win.UltraWinRadialMenu.ChildToolDisplayStyle ChildToolDisplayStyle { get; set; }
        public System.Drawing.Color Color { get; set; }
        public bool Enabled { get; set; }
        public RadialMenuColorTool(string key, System.Drawing.Color color) : base(key) { Color = color; }
        public RadialMenuColorTool() { }
    }
}
