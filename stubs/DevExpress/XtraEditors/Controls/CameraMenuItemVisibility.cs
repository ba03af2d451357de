// Stand-in for DevExpress's CameraMenuItemVisibility enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility
    {
        Never, Auto
    }
// Stand-in for DevExpress's CameraMenuItemVisibility (DevExpress is not served).
namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility { Auto, Always, Never }
}
