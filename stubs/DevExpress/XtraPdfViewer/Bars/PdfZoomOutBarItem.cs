// Stand-in for DevExpress's PdfZoomOutBarItem (DevExpress is not served): a bar button whose command a PdfBarController runs on its viewer.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoomOutBarItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
