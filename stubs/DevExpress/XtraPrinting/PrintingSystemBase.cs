// Stand-in for DevExpress's PrintingSystemBase (DevExpress is not served): a printed document. No renderer: the document is a plain-text listing of
// the report's bands, controls, bindings and parameters, and every export writes that listing.
using System;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public abstract class PrintingSystemBase
    {
        protected string Document = "";

        public void SaveDocument(Stream stream) { var w = new StreamWriter(stream); w.Write(CurrentDocument()); w.Flush(); }
        public void LoadDocument(Stream stream) { Document = new StreamReader(stream).ReadToEnd(); }

        protected virtual string CurrentDocument() => Document;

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
    }
}
