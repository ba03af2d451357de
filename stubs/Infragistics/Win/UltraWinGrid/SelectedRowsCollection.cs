// Stand-in for Infragistics's SelectedRowsCollection (Infragistics is not served): a List<UltraGridRow>; only called members.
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
    public class SelectedRowsCollection : List<UltraGridRow>
    {
        public new void Clear() { foreach (var r in ToArray()) r.Selected = false; base.Clear(); }
    }
}
