// Stand-in for Telerik's PivotExportToExcelML (Telerik is not served): exports a pivot grid to an Excel XML file; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Export
{
    public class PivotExportToExcelML
    {
        public bool ExportVisualSettings { get; set; }
        public void RunExport(string arg0) { }
        public string SheetName { get; set; }
    }
}
