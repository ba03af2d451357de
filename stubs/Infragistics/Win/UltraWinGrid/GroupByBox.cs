// Stand-in for Infragistics's GroupByBox (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class GroupByBox
    {
        public bool Hidden { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance BandLabelAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance PromptAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
    }
}
