// Stand-in for DevExpress's ShowButtonModeEnum enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum
    {
        Default, ShowAlways
    }
}
