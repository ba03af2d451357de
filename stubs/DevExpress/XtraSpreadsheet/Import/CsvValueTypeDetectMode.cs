// Stand-in for DevExpress's CsvValueTypeDetectMode (DevExpress is not served): whether values read from text become numbers, dates and booleans.
namespace DevExpress.XtraSpreadsheet.Import
{
    public enum CsvValueTypeDetectMode
    {
        Disabled,
        Simple,
        Advanced
    }
}
