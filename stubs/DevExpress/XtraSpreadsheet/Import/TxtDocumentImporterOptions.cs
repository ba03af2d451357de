// Stand-in for DevExpress's TxtDocumentImporterOptions (DevExpress is not served): how a text file is split into cells.
namespace DevExpress.XtraSpreadsheet.Import
{
    public class TxtDocumentImporterOptions : CsvDocumentImporterOptions
    {
        public TxtDocumentImporterOptions() { Delimiter = '\t'; }
    }
}
