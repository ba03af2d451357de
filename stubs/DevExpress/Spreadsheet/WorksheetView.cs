// Stand-in for DevExpress's WorksheetView (DevExpress is not served): a sheet's view settings; only called members.
namespace DevExpress.Spreadsheet
{
    public class WorksheetView
    {
        public bool ShowFormulas { get; set; }
        /// <summary>The first row and column shown, counting from 0.</summary>
        public int TopRowIndex { get; set; }
        public int LeftColumnIndex { get; set; }
    }
}
