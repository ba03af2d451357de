// Stand-in for DevExpress's DXImage (DevExpress is not served): an image, held as PNG bytes.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Drawing
{
    public class DXImage
    {
        public byte[] Bytes { get; set; }
        public static explicit operator DXImage(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return new DXImage { Bytes = stream.ToArray() };
            }
        }
    }
}
