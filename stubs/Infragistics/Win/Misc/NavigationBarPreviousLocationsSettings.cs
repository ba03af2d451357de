// Stand-in for Infragistics's NavigationBarPreviousLocationsSettings (Infragistics is not served): the drop-down of previous locations; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class NavigationBarPreviousLocationsSettings
    {
        public string DropDownButtonToolTipText { get; set; }
        public Infragistics.Win.DefaultableBoolean DropDownButtonVisible { get; set; }
        public int MaximumItems { get; set; } = 10;
    }
}
