// Stand-in for DevExpress's PrintingSystemCommand enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        None,
        DocumentMap,
        Thumbnails,
        Parameters,
        ZoomToPageWidth,
        ZoomToWholePage,
        ZoomToTwoPages,
    }
}
