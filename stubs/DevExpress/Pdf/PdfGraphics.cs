// Stand-in for DevExpress's PdfGraphics (DevExpress is not served): collects pictures in world units (top-left origin) and puts them on a page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Pdf
{
    public class PdfGraphics : IDisposable
    {
        private readonly List<(byte[] Jpeg, RectangleF Bounds)> drawn = new List<(byte[], RectangleF)>();

        /// <summary>Draws a picture (any format System.Drawing reads) in the rectangle; it is kept as JPEG.</summary>
        public void DrawImage(byte[] data, RectangleF bounds)
        {
            using (var source = new MemoryStream(data))
            using (var image = Image.FromStream(source))
            using (var flat = new Bitmap(image.Width, image.Height))
            using (var jpeg = new MemoryStream())
            {
                using (var g = Graphics.FromImage(flat)) { g.Clear(Color.White); g.DrawImage(image, 0, 0, image.Width, image.Height); }
                flat.Save(jpeg, ImageFormat.Jpeg);
                drawn.Add((jpeg.ToArray(), bounds));
            }
        }

        /// <summary>Puts what was drawn on the page, world units turned to points at the given resolution.</summary>
        public void AddToPageForeground(PdfPage page, float dpiX, float dpiY)
        {
            foreach (var (jpeg, b) in drawn)
                page.Images.Add((jpeg, new RectangleF(b.X * 72f / dpiX, b.Y * 72f / dpiY, b.Width * 72f / dpiX, b.Height * 72f / dpiY)));
            drawn.Clear();
        }

        public void Dispose() => drawn.Clear();
    }
}
