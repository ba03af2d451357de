// Stand-in for DevExpress's CellRange (DevExpress is not served): a block of cells of one sheet; indexes count from 0.
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class CellRange
    {
        internal readonly IXLRange Range;
        internal CellRange(Worksheet sheet, IXLRange range) { Worksheet = sheet; Range = range; }
        public Worksheet Worksheet { get; }
        public int TopRowIndex => Range.RangeAddress.FirstAddress.RowNumber - 1;
        public int BottomRowIndex => Range.RangeAddress.LastAddress.RowNumber - 1;
        public int LeftColumnIndex => Range.RangeAddress.FirstAddress.ColumnNumber - 1;
        public int RightColumnIndex => Range.RangeAddress.LastAddress.ColumnNumber - 1;
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;
        /// <summary>Whether the two ranges share a cell (ranges of other sheets never do).</summary>
        public bool IsIntersecting(CellRange other) => other != null && other.Worksheet.Name == Worksheet.Name
            && other.LeftColumnIndex <= RightColumnIndex && LeftColumnIndex <= other.RightColumnIndex
            && other.TopRowIndex <= BottomRowIndex && TopRowIndex <= other.BottomRowIndex;
        public IEnumerable<Cell> ExistingCells => Range.CellsUsed(XLCellsUsedOptions.All).Select(c => new Cell(Worksheet, c)).ToList();
        public Fill Fill => new Fill(Range.Style);
        public SpreadsheetFont Font => new SpreadsheetFont(Range.Style);
        public Alignment Alignment => new Alignment(Range.Style);

        public string GetReferenceA1() => GetReferenceA1((ReferenceElement)0);

        /// <summary>Whole rows are written as 10:14, like the spreadsheet itself.</summary>
        public string GetReferenceA1(ReferenceElement options)
        {
            string row = (options & ReferenceElement.RowAbsolute) != 0 ? "$" : "", column = (options & ReferenceElement.ColumnAbsolute) != 0 ? "$" : "";
            string reference = LeftColumnIndex == 0 && RightColumnIndex == XLHelper.MaxColumnNumber - 1
                ? row + (TopRowIndex + 1) + ":" + row + (BottomRowIndex + 1)
                : column + XLHelper.GetColumnLetterFromNumber(LeftColumnIndex + 1) + row + (TopRowIndex + 1)
                  + (RowCount == 1 && ColumnCount == 1 ? "" : ":" + column + XLHelper.GetColumnLetterFromNumber(RightColumnIndex + 1) + row + (BottomRowIndex + 1));
            return (options & ReferenceElement.IncludeSheetName) != 0 ? "'" + Worksheet.Name.Replace("'", "''") + "'!" + reference : reference;
        }
    }
}
