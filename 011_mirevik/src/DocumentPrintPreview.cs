/*
 * Shows a PDF stream in a read-only viewer with print, save-as, paging and zoom ribbon commands;
 * the constructor keeps the stream, Load opens it, and FormClosed closes the document and disposes
 * the stream.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.IO;

using System.Windows.Forms;

namespace mirevik
{
    public partial class DocumentPrintPreview : RibbonForm
    {
        /// <summary>
        /// The form takes ownership of this stream and disposes it on close.
        /// </summary>
        Stream pdf;
        public DocumentPrintPreview(Stream pdf, string documentName)
        {
            InitializeComponent();
            this.pdf = pdf;
            Text = $"Print Preview - {documentName}";
        }
        void DocumentPrintPreview_Load(object sender, EventArgs e)
        {
            pdfViewer.LoadDocument(pdf);
        }

        void DocumentPrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            pdfViewer.CloseDocument();
            pdf.Dispose();
        }
    }
    
}
