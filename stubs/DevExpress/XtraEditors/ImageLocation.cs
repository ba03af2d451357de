// Stand-in for DevExpress's ImageLocation enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        MiddleRight,
        TopRight
,MiddleLeft,
        TopLeft,
        MiddleCenter
    }
}
