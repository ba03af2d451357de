// Stand-in for DevExpress's RichEditExportOptions (DevExpress is not served): the editor's export options; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditExportOptions
    {
        public DevExpress.XtraRichEdit.HtmlDocumentExporterOptions Html { get; } = new DevExpress.XtraRichEdit.HtmlDocumentExporterOptions();
    }
}
