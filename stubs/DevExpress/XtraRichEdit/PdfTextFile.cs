// Part of the RichEditDocumentServer stand-in (DevExpress is not served): writes text as a PDF of Letter pages, one line of
// 10-point Helvetica per text line (the stand-in keeps no fonts, pictures or layout).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraRichEdit
{
    internal static class PdfTextFile
    {
        private const int LinesPerPage = 60;

        public static void Write(string text, Stream output)
        {
            var lines = (text ?? "").Replace("\r\n", "\n").Replace('\f', '\n').Split('\n').ToList();
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += LinesPerPage) pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());

            var objects = new List<string>();
            // 1: catalog, 2: page tree, 3: font, then a page and its content for each page.
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 10 Tf 12 TL 54 750 Td\n");
                foreach (string line in pages[i]) content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            var encoding = Encoding.GetEncoding(1252);
            var body = new MemoryStream();
            void Put(string s) { var bytes = encoding.GetBytes(s); body.Write(bytes, 0, bytes.Length); }
            Put("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(body.Length);
                Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = body.Length;
            Put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets) Put(offset.ToString("D10") + " 00000 n \n");
            Put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            body.Position = 0;
            body.CopyTo(output);
        }

        private static string Escape(string line) => line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ");
    }
}
