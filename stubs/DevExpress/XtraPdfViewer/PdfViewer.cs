// Stand-in for DevExpress's PdfViewer (DevExpress is not served): holds a PDF document and tells its page count and size; no PDF renderer
// stands behind it, so its pages are not drawn. The document can be saved, and handed to the system's PDF viewer to print.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Control
    {
        private readonly Label info = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private byte[] document;

        public PdfViewer() { Controls.Add(info); }

        public bool ReadOnly { get; set; }
        public PdfZoomMode ZoomMode { get; set; }
        public float ZoomFactor { get; set; } = 100f;
        public object MenuManager { get; set; }
        public int PageCount { get; private set; }
        public int CurrentPageNumber { get; set; }
        public bool IsDocumentOpened => document != null;

        public void LoadDocument(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            document = copy.ToArray();
            // Page objects are "/Type /Page" (the page tree is "/Type /Pages").
            PageCount = Regex.Matches(Encoding.GetEncoding(28591).GetString(document), @"/Type\s*/Page(?![s\w])").Count;
            CurrentPageNumber = PageCount > 0 ? 1 : 0;
            ShowInfo();
        }
        public void CloseDocument() { document = null; PageCount = 0; CurrentPageNumber = 0; ShowInfo(); }

        private void ShowInfo() => info.Text = document == null ? "" : "PDF document, " + PageCount + " page(s), " + document.Length + " bytes (page " + CurrentPageNumber + ", zoom " + ZoomFactor + "%)";

        public void PreviousPage() { if (CurrentPageNumber > 1) CurrentPageNumber--; ShowInfo(); }
        public void NextPage() { if (CurrentPageNumber < PageCount) CurrentPageNumber++; ShowInfo(); }
        public void ZoomIn() { ZoomFactor = Math.Min(500f, ZoomFactor * 1.25f); ZoomMode = PdfZoomMode.Custom; ShowInfo(); }
        public void ZoomOut() { ZoomFactor = Math.Max(10f, ZoomFactor / 1.25f); ZoomMode = PdfZoomMode.Custom; ShowInfo(); }

        /// <summary>Asks for a file and writes the document to it.</summary>
        public void SaveDocumentAs()
        {
            if (document == null) return;
            using (var dialog = new SaveFileDialog { Filter = "PDF Files|*.pdf", DefaultExt = "pdf" })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) File.WriteAllBytes(dialog.FileName, document);
        }

        /// <summary>Writes the document to a temporary file and asks the system's PDF viewer to print it.</summary>
        public void Print()
        {
            if (document == null) return;
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(path, document);
            Process.Start(new ProcessStartInfo(path) { Verb = "print", UseShellExecute = true });
        }
    }
}
