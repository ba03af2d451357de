// Stand-in for Infragistics's Sheet (Infragistics is not served): a workbook sheet's name.
namespace Infragistics.Documents.Excel
{
    public class Sheet
    {
        public string Name { get; set; }
    }
}
