// Stand-in for DevExpress's CssPropertiesExportType (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Export.Html
{
    public enum CssPropertiesExportType
    {
        Style,
        Link,
        Inline
    }
}
