// Stand-in for Infragistics's WorkbookLoadOptions (Infragistics is not served): options for reading a workbook; none are read.
namespace Infragistics.Documents.Excel
{
    public class WorkbookLoadOptions
    {
    }
}
