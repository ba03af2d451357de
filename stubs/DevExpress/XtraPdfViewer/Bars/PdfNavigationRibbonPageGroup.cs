// Stand-in for DevExpress's PdfNavigationRibbonPageGroup (DevExpress is not served): a group of the PDF viewer's ribbon page.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfNavigationRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup
    {
        public PdfNavigationRibbonPageGroup() { Text = "Navigation"; }
    }
}
