// Stand-in for Telerik's RadPivotFieldList (Telerik is not served): the field list of a pivot grid; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadPivotFieldList : Control
    {
        public Telerik.WinControls.UI.RadPivotGrid AssociatedPivotGrid { get; set; }
        public string ThemeName { get; set; }
    }
}
