// Stand-in for DevExpress's PdfNextPageBarItem (DevExpress is not served): a bar button whose command a PdfBarController runs on its viewer.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfNextPageBarItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
