// Stand-in for Infragistics's RowColumnBase (Infragistics is not served): a worksheet row's or column's index.
namespace Infragistics.Documents.Excel
{
    public class RowColumnBase
    {
        public int Index { get; set; }
    }
}
