// Stand-in for Infragistics's ColumnHeader (Infragistics is not served): only called members.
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
    public class ColumnHeader
    {
        public ColumnHeader(UltraGridColumn column) { Column = column; Caption = column.Key; }
        public UltraGridColumn Column { get; }
        public string Caption { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool Fixed { get; set; }
        public Infragistics.Win.DefaultableBoolean FixOnRight { get; set; }
        public int VisiblePosition { get; set; }
    }
}
