// Stand-in for DevExpress's WorksheetCollection (DevExpress is not served): a workbook's sheets.
using ClosedXML.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook book;
        internal WorksheetCollection(Workbook book) { this.book = book; }
        public bool Contains(string name) => book.Book.TryGetWorksheet(name, out _);
        /// <summary>The sheet shown; the first one until another is chosen.</summary>
        public Worksheet ActiveWorksheet
        {
            get => book.ActiveSheet ?? (book.Book.Worksheets.Count > 0 ? this[0] : null);
            set { book.ActiveSheet = value; book.RaiseActiveSheetChanged(); }
        }
        public Worksheet this[string name] => book.Sheet(book.Book.Worksheet(name));
        public Worksheet this[int index] => book.Sheet(book.Book.Worksheet(index + 1));
        public IEnumerator<Worksheet> GetEnumerator() => book.Book.Worksheets.Select(book.Sheet).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
