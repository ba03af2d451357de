// Stand-in for Infragistics's RadialMenuListTool (Infragistics is not served): a RadialMenuTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuListTool : RadialMenuTool
    {
        public object SelectedValue { get; set; }
        public Infragistics.Win.ValueList ValueList { get; set; } = new Infragistics.Win.ValueList();
        public RadialMenuListTool() { }
        public RadialMenuListTool(string key) : base(key) { }
    }
}
