// Stand-in for Telerik's PivotExportToExcelML (Telerik is not served): exports a pivot grid to an Excel XML file; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Telerik.WinControls.UI.Export
{
    public class PivotExportToExcelML
    {
        public bool ExportVisualSettings { get; set; }
        public void RunExport(string arg0) { }
        public string SheetName { get; set; }
        static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
        readonly Telerik.WinControls.UI.RadPivotGrid grid;
        public PivotExportToExcelML(Telerik.WinControls.UI.RadPivotGrid grid) { this.grid = grid; }
        public event EventHandler<ExcelPivotCellExportingEventArgs> PivotExcelCellFormatting;
    }
}
