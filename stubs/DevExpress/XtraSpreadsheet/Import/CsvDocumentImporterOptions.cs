// Stand-in for DevExpress's CsvDocumentImporterOptions (DevExpress is not served): how a .csv file is split into cells.
namespace DevExpress.XtraSpreadsheet.Import
{
    public class CsvDocumentImporterOptions
    {
        public char Delimiter { get; set; } = ',';
        /// <summary>When set, the first line's commonest of comma, semicolon and tab is used.</summary>
        public bool AutoDetectDelimiter { get; set; } = true;
        public CsvValueTypeDetectMode ValueTypeDetectMode { get; set; } = CsvValueTypeDetectMode.Simple;
    }
}
