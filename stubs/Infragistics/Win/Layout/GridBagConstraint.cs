// Stand-in for Infragistics's GridBagConstraint (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Layout
{
    public class GridBagConstraint
    {
        public Infragistics.Win.Layout.AnchorType Anchor { get; set; }
        public Infragistics.Win.Layout.FillType Fill { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public Infragistics.Win.Layout.Insets Insets { get; set; } = new Infragistics.Win.Layout.Insets();
    }
}
