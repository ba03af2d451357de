// Stand-in for DevExpress's PdfZoomRibbonPageGroup (DevExpress is not served): a group of the PDF viewer's ribbon page.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoomRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup
    {
        public PdfZoomRibbonPageGroup() { Text = "Zoom"; }
    }
}
