// Stand-in for DevExpress's spreadsheet DocumentFormat (DevExpress is not served): the file kinds the code names.
namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined, Xlsx, Xlsm, Xls, Csv, Text
    }
}
