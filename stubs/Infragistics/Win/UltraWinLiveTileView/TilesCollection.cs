// Stand-in for Infragistics's TilesCollection (Infragistics is not served): a List<StaticTile>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class TilesCollection : System.Collections.Generic.List<StaticTile>
    {
    }
}
