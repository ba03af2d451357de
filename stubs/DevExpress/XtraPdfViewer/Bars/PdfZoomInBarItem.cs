// Stand-in for DevExpress's PdfZoomInBarItem (DevExpress is not served): a bar button whose command a PdfBarController runs on its viewer.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoomInBarItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
