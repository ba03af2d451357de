// Stand-in for Infragistics's UltraGridExcelExporter (Infragistics is not served): writes a grid's shown columns and rows to a workbook file through ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container.Add(this); }
        /// <summary>Writes the first band's shown columns (their captions on the first row) and the grid's rows to the named file as a workbook.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
            var cols = band == null ? new List<UltraGridColumn>() : band.Columns.Where(c => !c.Hidden).ToList();
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Sheet1");
                var rows = grid.Rows.ToList();
                for (int c = 0; c < cols.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = cols[c].Header.Caption;
                    for (int r = 0; r < rows.Count; r++)
                    {
                        object value = rows[r].Cells[cols[c].Key].Value;
                        sheet.Cell(r + 2, c + 1).Value = value == null || value is DBNull ? Blank.Value : XLCellValue.FromObject(value, CultureInfo.CurrentCulture);
                    }
                }
                using (var file = System.IO.File.Create(fileName)) book.SaveAs(file);
            }
        }
        public void Export(object p0, object p1) { }
    }
}
