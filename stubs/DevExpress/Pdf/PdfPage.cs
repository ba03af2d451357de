// Stand-in for DevExpress's PdfPage (DevExpress is not served): a page of a document the processor builds: its size and the pictures drawn on it.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Pdf
{
    public class PdfPage
    {
        public PdfPage(PdfRectangle mediaBox) { MediaBox = mediaBox; }
        public PdfRectangle MediaBox { get; }
        /// <summary>JPEG pictures and where they go, in points from the page's top left.</summary>
        internal List<(byte[] Jpeg, RectangleF Bounds)> Images { get; } = new List<(byte[], RectangleF)>();
    }
}
