// Stand-in for Telerik's PivotExportToExcelML (Telerik is not served): exports a pivot grid to an Excel XML file; only called members.
using System;
// Stand-in for Telerik's PivotExportToExcelML (Telerik is not served): writes a pivot grid's rows to an Excel XML (SpreadsheetML) file; only called members.
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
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
        static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
        readonly Telerik.WinControls.UI.RadPivotGrid grid;
        public PivotExportToExcelML(Telerik.WinControls.UI.RadPivotGrid grid) { this.grid = grid; }
        public bool ExportVisualSettings { get; set; }
        public string SheetName { get; set; }
        public event EventHandler<ExcelPivotCellExportingEventArgs> PivotExcelCellFormatting;
        public void RunExport(string fileName)
        {
            var table = grid.DataSource ?? new DataTable();
            XElement Row(System.Collections.Generic.IEnumerable<object> values) => new XElement(ss + "Row",
                values.Select(v => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", v is ValueType && !(v is DateTime) && !(v is bool) ? "Number" : "String"), Convert.ToString(v)))));
            new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", string.IsNullOrEmpty(SheetName) ? "Sheet1" : SheetName),
                        new XElement(ss + "Table",
                            Row(table.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName)),
                            table.Rows.Cast<DataRow>().Select(r => Row(r.ItemArray.Select(v => { PivotExcelCellFormatting?.Invoke(this, new ExcelPivotCellExportingEventArgs()); return v is DBNull ? "" : v; })))))))
                .Save(fileName);
        }
    }
}
