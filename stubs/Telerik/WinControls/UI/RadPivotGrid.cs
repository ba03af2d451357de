// Stand-in for Telerik's RadPivotGrid (Telerik is not served): a pivot grid; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadPivotGrid : Control
    {
        public System.Data.DataTable DataSource { get; set; }
        public void LoadLayout(object arg0) { }
        public void PrintPreview() { }
        public void SaveLayout(object arg0) { }
        public string ThemeName { get; set; }
    }
}
