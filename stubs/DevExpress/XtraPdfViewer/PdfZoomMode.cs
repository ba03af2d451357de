// Stand-in for DevExpress's PdfZoomMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode
    {
        Custom,
        FitToVisible,
    }
}
