// Stand-in for Infragistics's RadialMenuNumericGaugeTool (Infragistics is not served): a RadialMenuNumericTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuNumericGaugeTool : RadialMenuNumericTool
    {
        public System.Collections.Generic.List<Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark> Tickmarks { get; set; } = new System.Collections.Generic.List<Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark>();
    }
}
