// Stand-in for Infragistics's UltraGridCell (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        public bool CanEnterEditMode { get; set; }
        public bool IsInEditMode { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridBand Band { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridColumn Column { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridRow Row { get; set; }
        public object Value { get; set; }
    }
}
