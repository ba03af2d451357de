// Stand-in for DevExpress's spreadsheet DocumentFormat (DevExpress is not served): the file formats a workbook loads.
namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined,
        Xlsx,
        Xlsm,
        Xls,
        Csv,
        Text
    }
}
