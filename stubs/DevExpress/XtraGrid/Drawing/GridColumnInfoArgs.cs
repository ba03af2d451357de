// Stand-in for DevExpress's GridColumnInfoArgs (DevExpress is not served): where a column header is drawn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs
    {
        public Rectangle Bounds { get; set; }
    }
}
