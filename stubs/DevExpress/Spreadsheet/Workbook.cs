// Stand-in for DevExpress's Workbook (DevExpress is not served): a workbook, held by ClosedXML.
using ClosedXML.Excel;
using System;
using System.Collections.Generic;

namespace DevExpress.Spreadsheet
{
    public class Workbook : IWorkbook, IDisposable
    {
        private readonly Dictionary<IXLWorksheet, Worksheet> sheets = new Dictionary<IXLWorksheet, Worksheet>();
        internal XLWorkbook Book { get; private set; } = new XLWorkbook();

        public WorksheetCollection Worksheets => new WorksheetCollection(this);
        public DefinedNameCollection DefinedNames => new DefinedNameCollection(this);
        public IRangeProvider Range => new References(this);
        public WorkbookOptions Options { get; } = new WorkbookOptions();

        public bool LoadDocument(string fileName)
        {
            Book = new XLWorkbook(fileName);
            sheets.Clear();
            return true;
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void Calculate() => Book.RecalculateAllFormulas();
        public void Dispose() => Book.Dispose();

        internal Worksheet Sheet(IXLWorksheet sheet)
        {
            if (!sheets.TryGetValue(sheet, out var wrapper)) sheets[sheet] = wrapper = new Worksheet(this, sheet);
            return wrapper;
        }

        /// <summary>References with a sheet name: 'Sheet 1'!A1:B2.</summary>
        private sealed class References : IRangeProvider
        {
            private readonly Workbook book;
            public References(Workbook book) { this.book = book; }
            public CellRange this[string reference]
            {
                get
                {
                    int bang = reference.LastIndexOf('!');
                    if (bang < 0) throw new ArgumentException("The reference " + reference + " names no sheet.");
                    string name = reference.Substring(0, bang).Trim('\'').Replace("''", "'");
                    if (!book.Book.TryGetWorksheet(name, out var sheet)) throw new ArgumentException("There is no sheet " + name + ".");
                    return book.Sheet(sheet).Range[reference.Substring(bang + 1)];
                }
            }
            public CellRange FromLTRB(int leftColumn, int topRow, int rightColumn, int bottomRow) => throw new InvalidOperationException("A workbook range needs a sheet.");
        }
    }
}
