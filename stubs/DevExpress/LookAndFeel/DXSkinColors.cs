// Stand-in for DevExpress's DXSkinColors (DevExpress is not served): the skin's named colors, as fixed system-like colors; only called members.
using System.Drawing;
// Stand-in for DevExpress's DXSkinColors (DevExpress is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color Critical => Color.Firebrick;
            public static Color Information => Color.RoyalBlue;
            public static Color DisabledText => SystemColors.GrayText;
            public static Color Warning => Color.DarkOrange;
        }
        public static class FillColors { public static Color Danger => Color.IndianRed; public static Color Primary => Color.SteelBlue; public static Color Question => Color.SkyBlue; public static Color Success => Color.SeaGreen; public static Color Warning => Color.Goldenrod; }
    }
}
