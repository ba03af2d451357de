// Stand-in for DevExpress's RichEditDocumentExportOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentExportOptions
    {
        public DevExpress.XtraRichEdit.HtmlDocumentExporterOptions Html { get; set; } = new DevExpress.XtraRichEdit.HtmlDocumentExporterOptions();
    }
}
