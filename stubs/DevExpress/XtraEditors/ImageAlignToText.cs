// Stand-in for DevExpress's ImageAlignToText enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight
    }
}
