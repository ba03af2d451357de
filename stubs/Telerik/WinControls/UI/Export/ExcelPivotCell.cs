// Stand-in for Telerik's ExcelPivotCell (Telerik is not served): a pivot cell being exported; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Export
{
    public class ExcelPivotCell
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }
}
