// Stand-in for DevExpress's PictureSizeMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Zoom,
        Squeeze
    }
// Stand-in for DevExpress's PictureSizeMode (DevExpress is not served).
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
}
