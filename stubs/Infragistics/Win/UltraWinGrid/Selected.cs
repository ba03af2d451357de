// Stand-in for Infragistics's Selected (Infragistics is not served): what is selected in a grid.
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
    public class Selected
    {
        public Selected(UltraGrid grid) { }
        public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
    }
}
