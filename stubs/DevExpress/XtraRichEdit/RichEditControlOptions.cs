// Stand-in for DevExpress's RichEditControlOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptions
    {
        public DevExpress.XtraRichEdit.RichEditBehaviorOptions Behavior { get; set; } = new DevExpress.XtraRichEdit.RichEditBehaviorOptions();
        public DevExpress.XtraRichEdit.DocumentCapabilitiesOptions DocumentCapabilities { get; set; } = new DevExpress.XtraRichEdit.DocumentCapabilitiesOptions();
        public DevExpress.XtraRichEdit.RichEditDocumentExportOptions Export { get; set; } = new DevExpress.XtraRichEdit.RichEditDocumentExportOptions();
        public DevExpress.XtraRichEdit.HorizontalRulerOptions HorizontalRuler { get; set; } = new DevExpress.XtraRichEdit.HorizontalRulerOptions();
        public DevExpress.XtraRichEdit.VerticalRulerOptions VerticalRuler { get; set; } = new DevExpress.XtraRichEdit.VerticalRulerOptions();
        public DevExpress.XtraRichEdit.DocumentSaveOptions DocumentSaveOptions { get; } = new DevExpress.XtraRichEdit.DocumentSaveOptions();
        public DevExpress.XtraRichEdit.HorizontalScrollbarOptions HorizontalScrollbar { get; } = new DevExpress.XtraRichEdit.HorizontalScrollbarOptions();
        public DevExpress.XtraRichEdit.ClipboardFormatsOptions ClipboardFormats { get; } = new DevExpress.XtraRichEdit.ClipboardFormatsOptions();
        public DevExpress.XtraRichEdit.PrintingOptions Printing { get; } = new DevExpress.XtraRichEdit.PrintingOptions();
        public DevExpress.XtraRichEdit.AutoCorrectOptions AutoCorrect { get; } = new DevExpress.XtraRichEdit.AutoCorrectOptions();
        public DevExpress.XtraRichEdit.RichEditDocumentImportOptions Import { get; } = new DevExpress.XtraRichEdit.RichEditDocumentImportOptions();
    }
}
