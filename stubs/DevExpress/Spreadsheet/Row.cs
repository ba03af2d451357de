// Stand-in for DevExpress's Row (DevExpress is not served): one row of a sheet.
using ClosedXML.Excel;
using System;

namespace DevExpress.Spreadsheet
{
    public class Row : CellRange
    {
        private readonly IXLRow row;
        internal Row(Worksheet sheet, int index) : base(sheet, sheet.Sheet.Range(index + 1, 1, index + 1, XLHelper.MaxColumnNumber)) { row = sheet.Sheet.Row(index + 1); }
        public int Index => TopRowIndex;
        public double Height { get => row.Height; set => row.Height = value; }
        public void AutoFit() => row.AdjustToContents();
        /// <summary>Formats: the row's style and each of its cells' styles.</summary>
        public void CopyFrom(Row source, PasteSpecial what)
        {
            if ((what & PasteSpecial.Formats) == 0) return;
            row.Style = source.row.Style;
            foreach (var cell in source.row.CellsUsed(XLCellsUsedOptions.All))
                row.Cell(cell.Address.ColumnNumber).Style = cell.Style;
        }
    }
}
