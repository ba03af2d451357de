// Stand-in for DevExpress's RowCollection (DevExpress is not served): a sheet's rows by index.
using System;

namespace DevExpress.Spreadsheet
{
    public class RowCollection
    {
        private readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public Row this[int index] => new Row(sheet, index);
        /// <summary>The new rows take the format of the row above.</summary>
        public void Insert(int rowIndex, int count, RowFormatMode formatMode) => sheet.Sheet.Row(rowIndex + 1).InsertRowsAbove(count);
        public void Remove(int rowIndex, int count) => sheet.Sheet.Rows(rowIndex + 1, rowIndex + count).Delete();
    }
}
