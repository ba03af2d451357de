// Stand-in for Infragistics's GroupByBox (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class GroupByBox
    {
        public object Appearance { get; set; }
        public object BandLabelAppearance { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public object PromptAppearance { get; set; }
    }
}
