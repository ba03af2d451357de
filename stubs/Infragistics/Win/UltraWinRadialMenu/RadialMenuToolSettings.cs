// Stand-in for Infragistics's RadialMenuToolSettings (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuToolSettings
    {
        public System.Drawing.Color ColorToolReplaceableColor { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance CenterButtonAppearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
