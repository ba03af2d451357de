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
        public bool Checkable { get; set; }
        public bool Checked { get; set; }
        public Infragistics.Win.UltraWinRadialMenu.ChildToolDisplayStyle ChildToolDisplayStyle { get; set; }
        public System.Drawing.Color Color { get; set; }
        public bool Enabled { get; set; }
        public string Key { get; set; }
        public int LastToggledChildToolIndex { get; set; }
        public string Text { get; set; }
        public RadialMenuColorTool(string key, System.Drawing.Color color) : base(key) { Color = color; }
        public RadialMenuColorTool() { }
    }
}
