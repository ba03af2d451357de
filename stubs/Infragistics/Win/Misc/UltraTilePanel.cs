// Stand-in for Infragistics's UltraTilePanel (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraTilePanel : Panel
    {
        public System.Drawing.Size NormalModeDimensions { get; set; }
        public Infragistics.Win.Misc.TilesCollection Tiles { get; set; } = new Infragistics.Win.Misc.TilesCollection();
    }
}
