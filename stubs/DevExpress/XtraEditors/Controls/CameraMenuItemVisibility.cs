// Stand-in for DevExpress's CameraMenuItemVisibility enum (DevExpress is not served): only the values the code names.
// Stand-in for DevExpress's CameraMenuItemVisibility (DevExpress is not served).

namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility
    {
        Auto, Always, Never
        Auto,
        Always,
        Never
    }
}
