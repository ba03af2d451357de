// Stand-in for DevExpress's Cell (DevExpress is not served): one cell.
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class Cell : CellRange
    {
        internal readonly IXLCell XLCell;
        internal Cell(Worksheet sheet, IXLCell cell) : base(sheet, cell.AsRange()) { XLCell = cell; }
        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
        public bool HasFormula => XLCell.HasFormula;
        /// <summary>The merged range the cell is part of, if any.</summary>
        public IEnumerable<CellRange> GetMergedRanges() { var merged = XLCell.MergedRange(); return merged == null ? Enumerable.Empty<CellRange>() : new[] { new CellRange(Worksheet, merged) }; }
        /// <summary>Starts with "=".</summary>
        public string Formula { get => XLCell.HasFormula ? "=" + XLCell.FormulaA1 : ""; set => XLCell.FormulaA1 = value.TrimStart('='); }
        public CellValue Value { get => new CellValue(XLCell.Value); set => XLCell.Value = value.Value; }
        public string NumberFormat { get => XLCell.Style.NumberFormat.Format; set => XLCell.Style.NumberFormat.Format = value; }

        /// <summary>Text as a person typing it would give it: a number, TRUE/FALSE, a date, or text.</summary>
        public void SetValueFromText(string text)
        {
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out double number)) XLCell.Value = number;
            else if (bool.TryParse(text, out bool flag)) XLCell.Value = flag;
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)) XLCell.Value = date;
            else XLCell.Value = text;
        }

        /// <summary>Formulas: the source's formula, its references moved as far as the cell is (a constant is copied as it is).</summary>
        public void CopyFrom(Cell source, PasteSpecial what)
        {
            if ((what & PasteSpecial.Formulas) != 0)
            {
                if (source.XLCell.HasFormula) XLCell.FormulaR1C1 = source.XLCell.FormulaR1C1;
                else XLCell.Value = source.XLCell.Value;
            }
            if ((what & PasteSpecial.Formats) != 0) XLCell.Style = source.XLCell.Style;
        }
        /// <summary>The value as the cell shows it, with its number format applied.</summary>
        public string DisplayText => XLCell.GetFormattedString();
    }
}
