// Stand-in for DevExpress's ShowFilterPanelMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
