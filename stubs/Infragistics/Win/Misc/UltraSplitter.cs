// Stand-in for Infragistics's UltraSplitter (Infragistics is not served): a Splitter; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraSplitter : Splitter
    {
        // The splitter's designer gives it a transparent back colour, which a Splitter takes only when allowed.
        public UltraSplitter() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public bool Collapsed { get; set; }
        public int RestoreExtent { get; set; }
        public event System.EventHandler CollapsedChanged;
        public event Infragistics.Win.Misc.SplitterDragCompletedEventHandler SplitterDragCompleted;
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
    }
}
