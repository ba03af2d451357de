// Stand-in for DevExpress's CustomHeaderButtonImageOptions (DevExpress is not served): a header button's image settings; only called members.
using System.Drawing;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButtonImageOptions : DevExpress.Utils.ImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
