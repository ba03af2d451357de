// Stand-in for DevExpress's WorkbookImportOptions (DevExpress is not served): how delimited files are read into a workbook.
using DevExpress.XtraSpreadsheet.Import;

namespace DevExpress.Spreadsheet
{
    public class WorkbookImportOptions
    {
        public CsvDocumentImporterOptions Csv { get; } = new CsvDocumentImporterOptions();
        public TxtDocumentImporterOptions Txt { get; } = new TxtDocumentImporterOptions();
    }
}
