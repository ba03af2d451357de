// Stand-in for DevExpress's PictureSizeMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Zoom,
        Squeeze
    }
}
