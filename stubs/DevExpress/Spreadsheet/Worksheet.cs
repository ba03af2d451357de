// Stand-in for DevExpress's Worksheet (DevExpress is not served): a sheet; rows and columns count from 0.
using ClosedXML.Excel;
using System;
using System.Text.RegularExpressions;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal Worksheet(Workbook book, IXLWorksheet sheet) { Workbook = book; Sheet = sheet; }
        public IWorkbook Workbook { get; }
        public string Name => Sheet.Name;
        public CellCollection Cells => new CellCollection(this);
        public IRangeProvider Range => new References(this);
        public RowCollection Rows => new RowCollection(this);
        public WorksheetView ActiveView { get; } = new WorksheetView();
        /// <summary>Makes the row and column the first ones shown.</summary>
        public void ScrollTo(int rowIndex, int columnIndex) { ActiveView.TopRowIndex = rowIndex; ActiveView.LeftColumnIndex = columnIndex; Scrolled?.Invoke(this, EventArgs.Empty); }
        internal event EventHandler Scrolled;

        public CellRange GetUsedRange() => new CellRange(this, Sheet.RangeUsed(XLCellsUsedOptions.All) ?? Sheet.Range(1, 1, 1, 1));
        public void ClearContents(CellRange range) => range.Range.Clear(XLClearOptions.Contents);
        public void MergeCells(CellRange range) => range.Range.Merge();
        public void UnMergeCells(CellRange range) => range.Range.Unmerge();

        private sealed class References : IRangeProvider
        {
            private readonly Worksheet sheet;
            public References(Worksheet sheet) { this.sheet = sheet; }
            /// <summary>A1, $B$12, A1:C5 or whole rows such as 10:14.</summary>
            public CellRange this[string reference]
            {
                get
                {
                    var rows = Regex.Match(reference ?? "", @"^\$?(\d+):\$?(\d+)$");
                    if (rows.Success)
                        return FromLTRB(0, int.Parse(rows.Groups[1].Value) - 1, XLHelper.MaxColumnNumber - 1, int.Parse(rows.Groups[2].Value) - 1);
                    // A defined name is not looked up here and throws, whereas DevExpress also
                    // accepts a defined name as the reference.
                    if (!XLHelper.IsValidRangeAddress(reference ?? "")) throw new ArgumentException("The reference " + reference + " is not valid.");
                    return new CellRange(sheet, sheet.Sheet.Range(reference));
                }
            }
            public CellRange FromLTRB(int leftColumn, int topRow, int rightColumn, int bottomRow) =>
                new CellRange(sheet, sheet.Sheet.Range(topRow + 1, leftColumn + 1, bottomRow + 1, rightColumn + 1));
        }
    }
}
