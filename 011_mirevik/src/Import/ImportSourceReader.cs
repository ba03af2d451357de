using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Import;

namespace mirevik.Import
{
    using DocumentFormat = DevExpress.Spreadsheet.DocumentFormat;

    /// <summary>A wrapped-up failure that can be shown to the operator.</summary>
    public class ImportSourceException : Exception
    {
        public ImportSourceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Reads a spreadsheet, a text file, an Access table, or a query result and returns
    /// it as a DataTable ready to be staged into ImportSource.
    ///
    /// Every column comes back as text, and empty cells come back as empty strings. That
    /// is the whole point of this class: a column is loaded the same way no matter what
    /// the values look like.
    /// </summary>
    public static class ImportSourceReader
    {
        /// <summary>The table every source is staged into.</summary>
        public const string TableName = "ImportSource";

        /// <summary>Worksheet names in the workbook, in file order.</summary>
        public static List<string> GetExcelSheetNames(string path)
        {
            using (var workbook = LoadWorkbook(path, DocumentFormat.Undefined))
            {
                var names = new List<string>();

                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    names.Add(sheet.Name);
                }

                return names;
            }
        }

        /// <summary>
        /// Reads one worksheet. When hasHeader is true the first used row supplies the
        /// column names; otherwise the column names are made up downstream.
        ///
        /// Rows in which every cell is blank are dropped.
        /// </summary>
        /// <param name="rawNumbers">
        /// When false (the default) a cell is read as its displayed text, so a date or a
        /// number with a fixed number of decimals keeps the format applied to it. True
        /// asks for the underlying value instead.
        /// </param>
        public static DataTable ReadExcel(string path, string sheetName, bool hasHeader, bool rawNumbers = false)
        {
            using (var workbook = LoadWorkbook(path, DocumentFormat.Undefined))
            {
                return ReadWorksheet(workbook.Worksheets[sheetName], hasHeader, rawNumbers);
            }
        }

        /// <summary>
        /// Reads a delimited text file with the given delimiter. A .csv file is loaded
        /// as CSV; anything else is loaded as plain text. Value type detection is
        /// switched off so every value stays text.
        /// </summary>
        public static DataTable ReadText(string path, char delimiter, bool hasHeader)
        {
            var format = string.Equals(Path.GetExtension(path), ".csv", StringComparison.OrdinalIgnoreCase)
                ? DocumentFormat.Csv
                : DocumentFormat.Text;

            using (var workbook = new Workbook())
            {
                // The CSV and text options are both set because a file that is not .csv loads
                // through the Txt options, and an auto-detected delimiter or a typed value would
                // undo the caller's choice.
                var csv = workbook.Options.Import.Csv;
                csv.Delimiter = delimiter;
                csv.AutoDetectDelimiter = false;
                csv.ValueTypeDetectMode = CsvValueTypeDetectMode.Disabled;

                var txt = workbook.Options.Import.Txt;
                txt.Delimiter = delimiter;
                txt.AutoDetectDelimiter = false;
                txt.ValueTypeDetectMode = CsvValueTypeDetectMode.Disabled;

                Load(workbook, path, format);

                // A text load puts its values on the first worksheet.
                return ReadWorksheet(workbook.Worksheets[0], hasHeader, false);
            }
        }

        /// <summary>Table names in an Access file, alphabetical.</summary>
        public static List<string> GetAccessTableNames(string path)
        {
            using (var connection = OpenAccess(path))
            {
                var schema = connection.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Tables,
                    new object[] { null, null, null, "TABLE" });

                return schema.Rows.Cast<DataRow>()
                    .Select(r => Convert.ToString(r["TABLE_NAME"]))
                    .OrderBy(n => n)
                    .ToList();
            }
        }

        /// <summary>
        /// Reads an Access table, every column as text.
        /// </summary>
        public static DataTable ReadAccess(string path, string tableName)
        {
            using (var connection = OpenAccess(path))
            using (var adapter = new OleDbDataAdapter("SELECT * FROM [" + tableName.Replace("]", "]]") + "]", connection))
            {
                var raw = new DataTable();
                adapter.Fill(raw);
                return ToStringTable(raw);
            }
        }

        /// <summary>
        /// Runs a query and returns its result as text.
        /// </summary>
        public static DataTable ReadQuery(string sql)
        {
            var result = subs.CreateDataTable(sql);

            // A null result is reported to the operator, while a result with no rows becomes an
            // empty text table.
            if (result == null)
            {
                throw new ImportSourceException("The query did not return any data.", null);
            }

            return ToStringTable(result);
        }

        // ------------------------------------------------------------------
        // Spreadsheet load, shared by Excel and text files.
        // ------------------------------------------------------------------

        private static Workbook LoadWorkbook(string path, DocumentFormat format)
        {
            // The workbook is disposed here when loading fails, because the caller's using block
            // only starts after this returns.
            var workbook = new Workbook();

            try
            {
                Load(workbook, path, format);
            }
            catch
            {
                workbook.Dispose();
                throw;
            }

            return workbook;
        }

        private static void Load(Workbook workbook, string path, DocumentFormat format)
        {
            bool ok;

            try
            {
                // Undefined lets the library pick the format from the file; any other value forces
                // that format.
                ok = format == DocumentFormat.Undefined
                    ? workbook.LoadDocument(path)
                    : workbook.LoadDocument(path, format);
            }
            catch (IOException ex)
            {
                // Nearly always a file that is open or locked somewhere else.
                throw new ImportSourceException(
                    "The file could not be opened. Close it in any program that is using it and try again.", ex);
            }
            catch (Exception ex)
            {
                throw new ImportSourceException("The file could not be read as a spreadsheet.", ex);
            }

            // A false return without an exception still means the file did not load.
            if (!ok)
            {
                throw new ImportSourceException("The file could not be read as a spreadsheet.", null);
            }
        }

        /// <summary>
        /// Reads a worksheet as strings: displayed text, or raw values when rawNumbers is set.
        /// </summary>
        private static DataTable ReadWorksheet(Worksheet sheet, bool hasHeader, bool rawNumbers)
        {
            var used = sheet.GetUsedRange();

            var rowStart = used.TopRowIndex;
            var colStart = used.LeftColumnIndex;
            var colCount = used.ColumnCount;

            var headers = new List<string>();

            for (var c = 0; c < colCount; c++)
            {
                // Without a header every name handed to MakeUnique is an empty string, so the
                // column names come entirely from MakeUnique.
                headers.Add(hasHeader ? sheet.Cells[rowStart, colStart + c].DisplayText : "");
            }

            var target = new DataTable(TableName);

            foreach (var name in SourceColumnNames.MakeUnique(headers))
            {
                target.Columns.Add(name, typeof(string));
            }

            // r is an offset from rowStart, so skipping offset 0 skips the header row itself, not
            // the first row of the sheet.
            var firstDataRow = hasHeader ? 1 : 0;

            // The loop stops at RowCount of the used range, so blank rows below it are never read,
            // and blank rows inside it are read and then dropped.
            for (var r = firstDataRow; r < used.RowCount; r++)
            {
                var values = new object[colCount];
                var anyData = false;

                for (var c = 0; c < colCount; c++)
                {
                    var cell = sheet.Cells[rowStart + r, colStart + c];
                    // DisplayText can come back null, and it is turned into an empty string so
                    // every stored value is a non-null string.
                    var text = rawNumbers ? RawText(cell) : (cell.DisplayText ?? "");

                    values[c] = text;

                    // A cell holding only spaces counts as blank, but when the row is kept its
                    // spaces are kept too.
                    if (text.Trim() != "")
                    {
                        anyData = true;
                    }
                }

                if (anyData)
                {
                    target.Rows.Add(values);
                }
            }

            return target;
        }

        /// <summary>
        /// What a cell is worth as text once Excel's number formatting is out of the
        /// picture. Text is untouched; numbers are rendered by ImportCellText.
        /// </summary>
        private static string RawText(Cell cell)
        {
            // Text, booleans, errors and empty cells keep their displayed text; only numeric
            // values are rendered again.
            if (!cell.Value.IsNumeric)
            {
                return cell.DisplayText ?? "";
            }

            return ImportCellText.Choose(
                cell.DisplayText ?? "",
                cell.Value.NumericValue,
                cell.NumberFormat);
        }

        // ------------------------------------------------------------------
        // Access
        // ------------------------------------------------------------------

        private static OleDbConnection OpenAccess(string path)
        {
            var builder = new OleDbConnectionStringBuilder
            {
                Provider = "Microsoft.ACE.OLEDB.12.0",
                DataSource = path
            };

            // This keeps any password out of the connection string once the connection has opened.
            builder["Persist Security Info"] = false;

            var connection = new OleDbConnection(builder.ConnectionString);

            try
            {
                connection.Open();
                return connection;
            }
            catch (InvalidOperationException ex)
            {
                connection.Dispose();

                // The ACE provider is not installed for this process's bitness.
                var bitness = Environment.Is64BitProcess ? "64-bit" : "32-bit";

                throw new ImportSourceException(
                    "The Microsoft Access Database Engine (" + bitness + ") is not installed on this computer. " +
                    "Install it to import from Access.", ex);
            }
            catch (OleDbException ex)
            {
                // The provider's own message is passed on because it states the reason, such as a
                // missing file or a file in the wrong format.
                connection.Dispose();
                throw new ImportSourceException("The Access file could not be opened: " + ex.Message, ex);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Copies an Access or query result into text columns. Values are rendered with
        /// the current culture, and rows in which every value is blank are dropped.
        /// </summary>
        private static DataTable ToStringTable(DataTable source)
        {
            var target = new DataTable(TableName);

            // The names are made unique once, and position i in that list still matches column i
            // of the source, so the values are read by index.
            var names = SourceColumnNames.MakeUnique(source.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            foreach (var name in names)
            {
                target.Columns.Add(name, typeof(string));
            }

            foreach (DataRow row in source.Rows)
            {
                var values = new object[names.Count];
                var anyData = false;

                for (var i = 0; i < names.Count; i++)
                {
                    var value = row[i];
                    // Null and DBNull both become an empty string, so an all-null row counts as
                    // blank and is dropped.
                    var text = value == null || value == DBNull.Value
                        ? ""
                        : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);

                    values[i] = text;

                    if (text.Trim() != "")
                    {
                        anyData = true;
                    }
                }

                if (anyData)
                {
                    target.Rows.Add(values);
                }
            }

            return target;
        }
    }
}
