// Stand-in for Infragistics's UltraTile (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraTile : Panel
    {
        public string Caption { get; set; }
        public System.Windows.Forms.Panel Control { get; set; }
        public System.Drawing.Point PositionInNormalMode { get; set; }
    }
}
