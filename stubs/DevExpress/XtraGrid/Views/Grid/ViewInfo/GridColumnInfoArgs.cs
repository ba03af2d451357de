// Stand-in for DevExpress's GridColumnInfoArgs (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridColumnInfoArgs
    {
        public Rectangle Bounds { get; set; }
    }
}
