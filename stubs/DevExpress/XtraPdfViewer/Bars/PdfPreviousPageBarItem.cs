// Stand-in for DevExpress's PdfPreviousPageBarItem (DevExpress is not served): a bar button whose command a PdfBarController runs on its viewer.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfPreviousPageBarItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
