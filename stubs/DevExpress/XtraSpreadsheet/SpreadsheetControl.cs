// Stand-in for DevExpress's SpreadsheetControl (DevExpress is not served): a grid that shows the active sheet of its workbook
// (values, or formulas when the sheet's view asks), with cell selection, hit testing and loading/saving Xlsx; only called members.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : DataGridView
    {
        readonly Workbook workbook = new Workbook();

        public SpreadsheetControl()
        {
            AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersWidth = 50;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            workbook.Changed += (s, e) => ShowSheet();
            workbook.ActiveSheetChanged += (s, e) => ShowSheet();
            workbook.CreateNewDocument();
        }

        public IWorkbook Document => workbook;
        public Worksheet ActiveWorksheet => workbook.Worksheets.ActiveWorksheet;
        public object MenuManager { get; set; }

        public bool LoadDocument(byte[] content, DevExpress.Spreadsheet.DocumentFormat format) => content != null && workbook.LoadDocument(content, format);
        public void CreateNewDocument() => workbook.CreateNewDocument();

        /// <summary>The cell that has the focus.</summary>
        public Cell ActiveCell => CurrentCell == null || ActiveWorksheet == null ? null : ActiveWorksheet.Cells[CurrentCell.RowIndex, CurrentCell.ColumnIndex];

        /// <summary>Selects and focuses one cell of the active sheet.</summary>
        public Cell SelectedCell
        {
            get => ActiveCell;
            set
            {
                if (value == null) return;
                if (value.Worksheet.Name != ActiveWorksheet?.Name) workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[value.Worksheet.Name];
                EnsureSize(value.RowIndex, value.ColumnIndex);
                ClearSelection();
                CurrentCell = this[value.ColumnIndex, value.RowIndex];
                CurrentCell.Selected = true;
            }
        }

        /// <summary>The selected blocks of the active sheet, one range per selected cell.</summary>
        public IList<CellRange> GetSelectedRanges() => ActiveWorksheet == null ? new List<CellRange>()
            : SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex)
                .Select(c => (CellRange)ActiveWorksheet.Cells[c.RowIndex, c.ColumnIndex]).ToList();

        public void SetSelectedRanges(IList<CellRange> ranges)
        {
            ClearSelection();
            foreach (var range in ranges.Where(r => r.Worksheet.Name == ActiveWorksheet?.Name))
            {
                EnsureSize(range.BottomRowIndex, range.RightColumnIndex);
                for (int r = range.TopRowIndex; r <= range.BottomRowIndex && r < RowCount; r++)
                    for (int c = range.LeftColumnIndex; c <= range.RightColumnIndex && c < ColumnCount; c++) this[c, r].Selected = true;
            }
        }

        /// <summary>The rows and columns on screen below and right of the frozen ones.</summary>
        public CellRange VisibleUnfrozenRange => ActiveWorksheet == null || RowCount == 0 || ColumnCount == 0 ? null
            : ActiveWorksheet.Range.FromLTRB(Math.Max(FirstDisplayedScrollingColumnIndex, 0), Math.Max(FirstDisplayedScrollingRowIndex, 0),
                Math.Max(FirstDisplayedScrollingColumnIndex, 0) + Math.Max(DisplayedColumnCount(false) - 1, 0), Math.Max(FirstDisplayedScrollingRowIndex, 0) + Math.Max(DisplayedRowCount(false) - 1, 0));

        /// <summary>The cell under a point of the control, or null outside the cells.</summary>
        public Cell GetCellFromPoint(Point point)
        {
            var hit = HitTest(point.X, point.Y);
            return hit.Type == DataGridViewHitTestType.Cell && ActiveWorksheet != null ? ActiveWorksheet.Cells[hit.RowIndex, hit.ColumnIndex] : null;
        }

        void EnsureSize(int rowIndex, int columnIndex)
        {
            while (ColumnCount <= columnIndex) Columns.Add(ColumnName(ColumnCount), ColumnName(ColumnCount));
            if (RowCount <= rowIndex) RowCount = rowIndex + 1;
        }

        static string ColumnName(int index) => ClosedXML.Excel.XLHelper.GetColumnLetterFromNumber(index + 1);

        /// <summary>Shows the used part of the active sheet (at least a screenful), values or formulas as its view says.</summary>
        void ShowSheet()
        {
            Rows.Clear(); Columns.Clear();
            var sheet = ActiveWorksheet;
            if (sheet == null) return;
            var used = sheet.GetUsedRange();
            EnsureSize(Math.Max(used.BottomRowIndex, 29), Math.Max(used.RightColumnIndex, 9));
            foreach (var cell in used.ExistingCells)
                this[cell.ColumnIndex, cell.RowIndex].Value = sheet.ActiveView.ShowFormulas && cell.HasFormula ? cell.Formula : cell.Value.ToString();
            for (int r = 0; r < RowCount; r++) Rows[r].HeaderCell.Value = (r + 1).ToString();
            if (sheet.ActiveView.TopRowIndex < RowCount) FirstDisplayedScrollingRowIndex = sheet.ActiveView.TopRowIndex;
        }
    }
}
