// Stand-in for Infragistics's Selected (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class Selected
    {
        public Infragistics.Win.UltraWinGrid.SelectedRowsCollection Rows { get; } = new Infragistics.Win.UltraWinGrid.SelectedRowsCollection();
    }
}
