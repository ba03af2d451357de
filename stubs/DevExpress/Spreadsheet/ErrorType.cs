// Stand-in for DevExpress's spreadsheet ErrorType (DevExpress is not served): the kinds of formula error a cell can show.
namespace DevExpress.Spreadsheet
{
    public enum ErrorType
    {
        None, Null, DivisionByZero, Value, Reference, Name, Number, NotAvailable
    }
}
