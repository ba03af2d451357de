// Stand-in for DevExpress's DXSkinColors (DevExpress is not served): the skin's named colors, as fixed system-like colors; only called members.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color Critical => Color.Firebrick;
            public static Color Information => Color.RoyalBlue;
        }
    }
}
