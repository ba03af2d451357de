// Stand-in for DevExpress's PdfFileRibbonPageGroup (DevExpress is not served): a group of the PDF viewer's ribbon page.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfFileRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup
    {
        public PdfFileRibbonPageGroup() { Text = "File"; }
    }
}
