// Stand-in for DevExpress's ErrorValueInfo (DevExpress is not served): the formula error a cell shows; only called members.
namespace DevExpress.Spreadsheet
{
    public class ErrorValueInfo
    {
        public ErrorValueInfo(ErrorType type) { Type = type; }
        public ErrorType Type { get; }
    }
}
