// Stand-in for DevExpress's PrintTool (DevExpress is not served): prints a printing system's document (the stand-in's text listing, see PrintingSystemBase).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintTool : IDisposable
    {
        private readonly PrintingSystemBase printingSystem;
        public PrintTool(PrintingSystemBase printingSystem) { this.printingSystem = printingSystem; }

        /// <summary>Asks for a printer, then prints; returns whether it printed.</summary>
        public bool? PrintDialog()
        {
            using (var document = CreatePrintDocument())
            using (var dialog = new System.Windows.Forms.PrintDialog { Document = document, UseEXDialog = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                document.Print();
                return true;
            }
        }

        /// <summary>Prints on the default printer.</summary>
        public void Print() { using (var document = CreatePrintDocument()) document.Print(); }

        /// <summary>
        /// The printout uses the PrintDocument's default page and printer settings. DevExpress
        /// prints the document's own pages, with the document's paper size and margins.
        /// </summary>
        private PrintDocument CreatePrintDocument()
        {
            var lines = printingSystem.DocumentLines();
            int next = 0;
            var document = new PrintDocument();
            document.PrintPage += (s, e) =>
            {
                using (var font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                }
                e.HasMorePages = next < lines.Length;
            };
            return document;
        }

        public void Dispose() { }
    }
}
