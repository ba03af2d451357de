// Stand-in for Infragistics's TileStateChangedEventArgs (Infragistics is not served): the tile whose state changed; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class TileStateChangedEventArgs : EventArgs
    {
        public TileStateChangedEventArgs(Infragistics.Win.Misc.UltraTile tile, Infragistics.Win.Misc.TileState oldState) { Tile = tile; OldState = oldState; }
        public Infragistics.Win.Misc.UltraTile Tile { get; }
        public Infragistics.Win.Misc.TileState OldState { get; }
    }
}
