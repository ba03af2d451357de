// Stand-in for DevExpress's CameraMenuItemVisibility (DevExpress is not served).

namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never
    }
}
