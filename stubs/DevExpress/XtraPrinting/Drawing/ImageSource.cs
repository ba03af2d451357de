// Stand-in for DevExpress's ImageSource (DevExpress is not served): the image a picture box shows.
using DevExpress.Drawing;
using System;

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        public ImageSource(DXImage image) { Image = image; }
        public DXImage Image { get; }
    }
}
