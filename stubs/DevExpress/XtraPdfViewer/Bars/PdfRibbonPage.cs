// Stand-in for DevExpress's PdfRibbonPage (DevExpress is not served): the PDF viewer's ribbon page.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage
    {
        public PdfRibbonPage() { Text = "PDF Viewer"; }
    }
}
