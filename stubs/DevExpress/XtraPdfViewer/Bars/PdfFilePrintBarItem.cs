// Stand-in for DevExpress's PdfFilePrintBarItem (DevExpress is not served): a bar button whose command a PdfBarController runs on its viewer.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfFilePrintBarItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
