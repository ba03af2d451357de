// Stand-in for Infragistics's TileHeaderButtonUIElement (Infragistics is not served): a button in a tile's header; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class TileHeaderButtonUIElement : Infragistics.Win.UIElement
    {
        public Infragistics.Win.Misc.TileHeaderButtonType HeaderButtonType { get; set; }
        public bool IsPressed { get; set; }
    }
}
