// Stand-in for DevExpress's PreviewDockPanelKind enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraPrinting.Preview
{
    public enum PreviewDockPanelKind
    {
        Parameters,
        DocumentMap,
        Thumbnails,
    }
}
