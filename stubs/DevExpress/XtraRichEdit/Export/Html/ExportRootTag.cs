// Stand-in for DevExpress's ExportRootTag (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Export.Html
{
    public enum ExportRootTag
    {
        Body,
    }
}
