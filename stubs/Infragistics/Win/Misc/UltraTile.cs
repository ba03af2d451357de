// Stand-in for Infragistics's UltraTile (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// The animate arguments of SetState and SetVisible are ignored here; Infragistics animates
    /// such changes when the panel's AnimationsEnabled is set.
    /// </summary>
    public class UltraTile : Panel
    {
        public string Caption { get; set; }
        public System.Windows.Forms.Control Control { get; set; }
        public System.Drawing.Point PositionInNormalMode { get; set; }
        public UltraTile() { }
        public UltraTile(string caption) { Caption = caption; }
        public Infragistics.Win.Misc.TileSettings Settings { get; } = new Infragistics.Win.Misc.TileSettings();
        public Infragistics.Win.Misc.TileState State { get => state; set => SetState(value, false); }
        private Infragistics.Win.Misc.TileState state;
        public void SetState(Infragistics.Win.Misc.TileState state, bool animate) { var old = this.state; this.state = state; if (old != state) (Parent as UltraTilePanel)?.OnTileStateChanged(this, old); }
        public void SetVisible(bool visible) => Visible = visible;
        public void SetVisible(bool visible, bool animate) => Visible = visible;
        public int IndexInLargeTileCollection { get; set; }
    }
}
