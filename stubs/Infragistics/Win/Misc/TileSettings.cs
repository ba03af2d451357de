// Stand-in for Infragistics's TileSettings (Infragistics is not served): settings of a tile or of all the tiles of a panel; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class TileSettings
    {
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.DefaultableBoolean ShowCloseButton { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowStateChangeButton { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowTileShadow { get; set; }
    }
}
