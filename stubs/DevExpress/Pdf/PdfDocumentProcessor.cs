// Stand-in for DevExpress's PdfDocumentProcessor (DevExpress is not served): builds a new PDF of pages with pictures and writes it; only called members.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        private readonly List<PdfPage> pages = new List<PdfPage>();

        public void CreateEmptyDocument() => pages.Clear();
        public PdfPage AddNewPage(PdfRectangle mediaBox) { var page = new PdfPage(mediaBox); pages.Add(page); return page; }
        public PdfGraphics CreateGraphicsWorldSystem() => new PdfGraphics();

        /// <summary>Writes the pages as a PDF: each picture a JPEG image placed by its bounds.</summary>
        public void SaveDocument(Stream output)
        {
            var body = new MemoryStream();
            var offsets = new List<long>();
            void Obj(string head, byte[] stream = null)
            {
                offsets.Add(body.Position);
                Write(body, (offsets.Count) + " 0 obj\n" + head);
                if (stream != null) { Write(body, "\nstream\n"); body.Write(stream, 0, stream.Length); Write(body, "\nendstream"); }
                Write(body, "\nendobj\n");
            }
            string N(double v) => v.ToString("0.###", CultureInfo.InvariantCulture);

            // 1: catalog, 2: page tree; then each page, its content and its images.
            var kids = new List<int>();
            int next = 3;
            foreach (var p in pages) { kids.Add(next); next += 2 + p.Images.Count; }
            Obj("<< /Type /Catalog /Pages 2 0 R >>");
            Obj("<< /Type /Pages /Kids [" + string.Join(" ", kids.ConvertAll(k => k + " 0 R")) + "] /Count " + pages.Count + " >>");
            for (int i = 0; i < pages.Count; i++)
            {
                var page = pages[i]; int id = kids[i];
                var xobjects = new StringBuilder();
                var content = new StringBuilder();
                for (int j = 0; j < page.Images.Count; j++)
                {
                    var b = page.Images[j].Bounds;
                    xobjects.Append(" /Im" + j + " " + (id + 2 + j) + " 0 R");
                    // PDF space has its origin at the bottom left, so the top is turned over.
                    content.Append("q " + N(b.Width) + " 0 0 " + N(b.Height) + " " + N(page.MediaBox.Left + b.X) + " " + N(page.MediaBox.Top - b.Y - b.Height) + " cm /Im" + j + " Do Q\n");
                }
                var m = page.MediaBox;
                Obj("<< /Type /Page /Parent 2 0 R /MediaBox [" + N(m.Left) + " " + N(m.Bottom) + " " + N(m.Right) + " " + N(m.Top) + "] /Resources << /XObject <<" + xobjects + " >> >> /Contents " + (id + 1) + " 0 R >>");
                var bytes = Encoding.ASCII.GetBytes(content.ToString());
                Obj("<< /Length " + bytes.Length + " >>", bytes);
                foreach (var (jpeg, _) in page.Images)
                {
                    int w, h;
                    using (var ms = new MemoryStream(jpeg)) using (var img = System.Drawing.Image.FromStream(ms)) { w = img.Width; h = img.Height; }
                    // Every picture is embedded as it is and declared an 8-bit RGB JPEG, so only
                    // RGB JPEG bytes display; DevExpress accepts other image formats and converts
                    // them.
                    Obj("<< /Type /XObject /Subtype /Image /Width " + w + " /Height " + h + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>", jpeg);
                }
            }
            Write(output, "%PDF-1.4\n");
            long start = 9;
            body.Position = 0; body.CopyTo(output);
            long xref = start + body.Length;
            var table = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) table.Append((start + o).ToString("0000000000") + " 00000 n \n");
            table.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(output, table.ToString());
        }

        private static void Write(Stream s, string text) { var b = Encoding.ASCII.GetBytes(text); s.Write(b, 0, b.Length); }

        public void Dispose() => pages.Clear();
    }
}
