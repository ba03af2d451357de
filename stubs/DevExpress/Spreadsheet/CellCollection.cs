// Stand-in for DevExpress's CellCollection (DevExpress is not served): a sheet's cells by row and column index.
using System;

namespace DevExpress.Spreadsheet
{
    public class CellCollection
    {
        private readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }
        public Cell this[int rowIndex, int columnIndex] => new Cell(sheet, sheet.Sheet.Cell(rowIndex + 1, columnIndex + 1));
    }
}
