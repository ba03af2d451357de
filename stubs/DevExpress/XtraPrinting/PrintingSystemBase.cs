// Stand-in for DevExpress's PrintingSystemBase (DevExpress is not served): a printed document. No renderer: the document is a plain-text listing of
// the report's bands, controls, bindings and parameters, and every export writes that listing.
using System;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public abstract class PrintingSystemBase : IDisposable
    {
        protected string DocumentText = "";

        public void SaveDocument(Stream stream) { var w = new StreamWriter(stream); w.Write(CurrentDocument()); w.Flush(); }
        public void LoadDocument(Stream stream) { DocumentText = new StreamReader(stream).ReadToEnd(); }

        protected virtual string CurrentDocument() => DocumentText;

        public void ExportToPdf(Stream stream) => Export(stream, "PDF");
        public void ExportToCsv(Stream stream) => Export(stream, "CSV");
        public void ExportToXlsx(Stream stream) => Export(stream, "XLSX");
        public void ExportToDocx(Stream stream) => Export(stream, "DOCX");
        public void ExportToRtf(Stream stream) => Export(stream, "RTF");
        public void ExportToImage(Stream stream, ImageExportOptions options) => Export(stream, "IMAGE " + options.Format);

        private void Export(Stream stream, string format)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.Write(format + Environment.NewLine + CurrentDocument());
            writer.Flush();
        }
        /// <summary>The built document: its build state, bookmarks and scaling.</summary>
        public Document Document { get; } = new Document();
        /// <summary>The lines of the listing, the document every export and print writes.</summary>
        public string[] DocumentLines() => CurrentDocument().Replace("\r\n", "\n").Split('\n');
        /// <summary>Pages of the listing at 60 lines a page; none while nothing has been built.</summary>
        public int PageCount => string.IsNullOrEmpty(CurrentDocument()) ? 0 : (DocumentLines().Length + 59) / 60;
        public event ExceptionEventHandler CreateDocumentException;
        public event EventHandler AfterBuildPages;
        /// <summary>Builds the document: a listing error goes to CreateDocumentException and is thrown again unless a handler marks it handled; AfterBuildPages follows a build.</summary>
        public void BuildPages()
        {
            Document.IsCreating = true;
            try { CurrentDocument(); }
            catch (Exception ex) { var e = new ExceptionEventArgs(ex); CreateDocumentException?.Invoke(this, e); if (!e.Handled) throw; return; }
            finally { Document.IsCreating = false; }
            AfterBuildPages?.Invoke(this, EventArgs.Empty);
        }
        public void Dispose() { }
    }
}
