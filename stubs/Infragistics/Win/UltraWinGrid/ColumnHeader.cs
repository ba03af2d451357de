// Stand-in for Infragistics's ColumnHeader (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        public DefaultableBoolean FixOnRight { get; set; }
        public bool Fixed { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinGrid.UltraGridColumn Column { get; set; }
        public string Caption { get; set; }
    }
}
