// Stand-in for DevExpress's PdfFileSaveAsBarItem (DevExpress is not served): a bar button whose command a PdfBarController runs on its viewer.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfFileSaveAsBarItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
