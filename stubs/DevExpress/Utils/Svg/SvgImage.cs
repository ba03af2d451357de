// Stand-in for DevExpress's SvgImage (DevExpress is not served): an image that nothing draws; the forms' images are missing.
namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}
