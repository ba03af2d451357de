// Stand-in for Infragistics's TileGroupsCollection (Infragistics is not served): a List<TileGroup>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class TileGroupsCollection : System.Collections.Generic.List<TileGroup>
    {
    }
}
