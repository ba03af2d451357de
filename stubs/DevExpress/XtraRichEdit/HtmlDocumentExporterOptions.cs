// Stand-in for DevExpress's HtmlDocumentExporterOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class HtmlDocumentExporterOptions
    {
        public object CssPropertiesExportType { get; set; }
        public bool EmbedImages { get; set; }
        public object ExportRootTag { get; set; }
    }
}
