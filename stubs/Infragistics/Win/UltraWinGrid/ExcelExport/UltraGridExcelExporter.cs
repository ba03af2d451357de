// Stand-in for Infragistics's UltraGridExcelExporter (Infragistics is not served): writes a grid's rows as a tab-separated file that Excel opens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container.Add(this); }
        public void Export(UltraGrid grid, string fileName)
        {
            var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
            var cols = band == null ? new List<UltraGridColumn>() : band.Columns.Where(c => !c.Hidden).ToList();
            var lines = new List<string> { string.Join("\t", cols.Select(c => c.Header.Caption)) };
            lines.AddRange(grid.Rows.Select(r => string.Join("\t", cols.Select(c => Convert.ToString(r.Cells[c.Key].Value)))));
            System.IO.File.WriteAllLines(fileName, lines);
        }
        public void Export(object p0, object p1) { }
    }
}
