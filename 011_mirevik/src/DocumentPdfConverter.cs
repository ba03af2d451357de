/*
 * Turns a file on disk into a PDF held in memory, choosing the conversion by the file's extension.
 * Word, RTF, plain-text, spreadsheet, image and email files each go through a DevExpress engine.
 * Emails are first unpacked to a temporary folder, and their extracted body file is then rendered
 * like a Word document. Images are drawn page by page onto Letter-sized sheets. The caller
 * receives a rewound stream that it must dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.Pdf;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit;
using MsgReader;

namespace mirevik
{
    internal static class DocumentPdfConverter
    {
        /// <summary>
        /// Page sizes are in PDF points at 72 per inch, so 612 by 792 is 8.5 by 11 inches and the
        /// 36-point margin is half an inch.
        /// </summary>
        private const float LetterWidth = 612f;
        private const float LetterHeight = 792f;
        private const float ImageMargin = 36f;

        public static MemoryStream ConvertToPdf(string sourcePath, string extension)
        {
            var pdf = new MemoryStream();
            // If any export throws, the partly written stream is disposed before the exception is
            // rethrown, so a failed conversion returns no stream.
            try
            {
                switch (extension.ToLowerInvariant())
                {
                    case ".pdf":
                        // PDFs are copied byte for byte with no re-rendering.
                        using (var source = System.IO.File.OpenRead(sourcePath)) source.CopyTo(pdf);
                        break;
                    case ".doc":
                    case ".docx":
                    case ".rtf":
                        ExportRichText(sourcePath, pdf);
                        break;
                    case ".txt":
                    case ".xml":
                    case ".sif":
                        using (var document = new RichEditDocumentServer())
                        {
                            // These extensions are forced to load as plain text, so XML markup
                            // prints literally rather than being interpreted.
                            document.LoadDocument(sourcePath, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
                            document.ExportToPdf(pdf);
                        }
                        break;
                    case ".xls":
                    case ".xlsx":
                        using (var workbook = new Workbook())
                        {
                            workbook.LoadDocument(sourcePath);
                            workbook.ExportToPdf(pdf);
                        }
                        break;
                    case ".jpg":
                    case ".jpeg":
                    case ".png":
                    case ".bmp":
                    case ".gif":
                    case ".tif":
                    case ".tiff":
                        ExportImage(sourcePath, pdf);
                        break;
                    case ".msg":
                    case ".eml":
                        ExportEmail(sourcePath, pdf);
                        break;
                    default:
                        throw new NotSupportedException(extension + " files cannot be printed.");
                }
            }
            catch
            {
                pdf.Dispose();
                throw;
            }
            // Exporters leave the position at the end, so the stream is rewound for the caller to
            // read from the start.
            pdf.Position = 0;
            return pdf;
        }

        private static void ExportRichText(string sourcePath, Stream pdf)
        {
            using (var document = new RichEditDocumentServer())
            {
                document.LoadDocument(sourcePath);
                document.ExportToPdf(pdf);
            }
        }

        private static void ExportEmail(string sourcePath, Stream pdf)
        {
            // A new GUID folder per call keeps simultaneous extractions apart; it is removed in
            // the finally block, and any delete failure is ignored.
            string root = Path.Combine(Path.GetTempPath(), "mirevik", "MsgPrint", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            try
            {
                string[] body = new Reader().ExtractToFolder(sourcePath, root);
                if (body == null || body.Length == 0) throw new InvalidDataException("The email does not contain a readable body.");
                // Only the first extracted path is rendered, as a rich-text document.
                ExportRichText(body[0], pdf);
            }
            finally
            {
                try { Directory.Delete(root, true); } catch { }
            }
        }

        private static void ExportImage(string sourcePath, Stream pdf)
        {
            using (var image = Image.FromFile(sourcePath))
            using (var processor = new PdfDocumentProcessor())
            {
                processor.CreateEmptyDocument();
                // Images without a page dimension are treated as a single page.
                int frames = image.FrameDimensionsList.Contains(FrameDimension.Page.Guid) ? image.GetFrameCount(FrameDimension.Page) : 1;
                for (int frame = 0; frame < frames; frame++)
                {
                    if (frames > 1) image.SelectActiveFrame(FrameDimension.Page, frame);
                    // Pixels are converted to points using the image's own DPI, or 96 if none is
                    // recorded; for example, 1920 px at 96 dpi becomes 1440 pt.
                    float imageWidth = image.Width * 72f / (image.HorizontalResolution > 0f ? image.HorizontalResolution : 96f);
                    float imageHeight = image.Height * 72f / (image.VerticalResolution > 0f ? image.VerticalResolution : 96f);
                    bool landscape = imageWidth > imageHeight;
                    float pageWidth = landscape ? LetterHeight : LetterWidth;
                    float pageHeight = landscape ? LetterWidth : LetterHeight;
                    // The scale is capped at 1, so small images are never enlarged. For example, a
                    // 1440×810 pt image goes on a 792×612 landscape page with 720×540 usable
                    // space. The scale is min(0.5, 0.667) = 0.5, which gives 720×405 centred at
                    // (36, 103.5).
                    float scale = Math.Min(1f, Math.Min((pageWidth - ImageMargin * 2f) / imageWidth, (pageHeight - ImageMargin * 2f) / imageHeight));
                    imageWidth *= scale; imageHeight *= scale;
                    var bounds = new RectangleF((pageWidth - imageWidth) / 2f, (pageHeight - imageHeight) / 2f, imageWidth, imageHeight);
                    PdfPage page = processor.AddNewPage(new PdfRectangle(0, 0, pageWidth, pageHeight));
                    using (var png = new MemoryStream())
                    using (PdfGraphics graphics = processor.CreateGraphicsWorldSystem())
                    {
                        // The currently selected frame is re-encoded as PNG for each page.
                        image.Save(png, ImageFormat.Png);
                        graphics.DrawImage(png.ToArray(), bounds);
                        // A resolution of 72 makes one world unit equal one point, so the bounds
                        // line up with the page rectangle.
                        graphics.AddToPageForeground(page, 72f, 72f);
                    }
                }
                processor.SaveDocument(pdf);
            }
        }
    }
}
