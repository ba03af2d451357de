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
        internal Worksheet ActiveSheet { get; set; }
        internal event EventHandler ActiveSheetChanged;
        internal void RaiseActiveSheetChanged() => ActiveSheetChanged?.Invoke(this, EventArgs.Empty);
        internal event EventHandler Changed;

        /// <summary>Reads an Excel workbook from bytes; the formats ClosedXML reads are Xlsx and Xlsm.</summary>
        public bool LoadDocument(byte[] content, DocumentFormat format)
        {
            // Only Xlsx and Xlsm are read here; DevExpress also reads Xls, Csv, text and other
            // formats from bytes.
            if (format != DocumentFormat.Xlsx && format != DocumentFormat.Xlsm) throw new NotSupportedException("Only Xlsx workbooks can be read.");
            Book = new XLWorkbook(new System.IO.MemoryStream(content));
            sheets.Clear(); ActiveSheet = null;
            Changed?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A new workbook with one empty sheet.</summary>
        public void CreateNewDocument()
        {
            Book = new XLWorkbook(); Book.AddWorksheet("Sheet1");
            sheets.Clear(); ActiveSheet = null;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The workbook as an Xlsx file.</summary>
        public byte[] SaveDocument(DocumentFormat format)
        {
            if (format != DocumentFormat.Xlsx && format != DocumentFormat.Xlsm) throw new NotSupportedException("Only Xlsx workbooks can be written.");
            using (var stream = new System.IO.MemoryStream()) { Book.SaveAs(stream); return stream.ToArray(); }
        }

        /// <summary>
        /// The file is always opened by ClosedXML as an Xlsx-family workbook, whatever its
        /// extension; DevExpress picks the format from the extension.
        /// </summary>
        public bool LoadDocument(string fileName)
        {
            Book = new XLWorkbook(fileName);
            sheets.Clear();
            return true;
        }

        /// <summary>
        /// Does nothing here: changes are not held back, and every EndUpdate raises Changed even
        /// inside nested calls, whereas DevExpress suspends updates until the outermost EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        /// <summary>Tells the views that the cells changed.</summary>
        public void EndUpdate() => Changed?.Invoke(this, EventArgs.Empty);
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
        /// <summary>Writes the sheets' used cells as text pages of a PDF, a sheet after another, cells of a row split by tabs.</summary>
        public void ExportToPdf(System.IO.Stream stream)
        {
            // Only the cells' formatted text is written, with no fonts, fills, borders, page setup
            // or print areas, whereas DevExpress lays the sheets out as they print.
            var text = new System.Text.StringBuilder();
            foreach (var sheet in Book.Worksheets)
            {
                text.AppendLine(sheet.Name);
                foreach (var row in sheet.RowsUsed()) text.AppendLine(string.Join("\t", System.Linq.Enumerable.Select(row.Cells(1, row.LastCellUsed()?.Address.ColumnNumber ?? 0), c => c.GetFormattedString())));
                text.Append('\f');
            }
            DevExpress.XtraRichEdit.PdfTextFile.Write(text.ToString().TrimEnd('\f'), stream);
        }

        /// <summary>
        /// Loads the file as the given format: a delimited file (Csv, Text) becomes one sheet of the
        /// file's lines split by the import options; a workbook format loads as a workbook.
        /// </summary>
        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            if (format != DocumentFormat.Csv && format != DocumentFormat.Text) return LoadDocument(fileName);
            var options = format == DocumentFormat.Csv ? (DevExpress.XtraSpreadsheet.Import.CsvDocumentImporterOptions)Options.Import.Csv : Options.Import.Txt;
            string[] lines = System.IO.File.ReadAllLines(fileName);
            char delimiter = options.Delimiter;
            if (options.AutoDetectDelimiter && lines.Length > 0)
            {
                string first = lines[0];
                delimiter = ',';
                foreach (char candidate in new[] { ';', '\t' })
                    if (first.Split(candidate).Length > first.Split(delimiter).Length) delimiter = candidate;
            }
            Book.Dispose();
            Book = new XLWorkbook();
            sheets.Clear();
            var sheet = Book.AddWorksheet("Sheet1");
            for (int r = 0; r < lines.Length; r++)
            {
                var fields = SplitDelimited(lines[r], delimiter);
                for (int c = 0; c < fields.Count; c++)
                {
                    if (fields[c].Length == 0) continue;
                    var cell = sheet.Cell(r + 1, c + 1);
                    if (options.ValueTypeDetectMode == DevExpress.XtraSpreadsheet.Import.CsvValueTypeDetectMode.Disabled) cell.Value = fields[c];
                    else new Cell(Sheet(sheet), cell).SetValueFromText(fields[c]);
                }
            }
            return true;
        }

        /// <summary>One line's fields; a field in double quotes may hold the delimiter, and "" stands for one quote.</summary>
        private static List<string> SplitDelimited(string line, char delimiter)
        {
            var fields = new List<string>();
            var field = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else field.Append(ch);
                }
                else if (ch == '"' && field.Length == 0) quoted = true;
                else if (ch == delimiter) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(ch);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
