// Stand-in for DevExpress's XlsExportOptionsEx (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx
    {
        public object ExportType { get; set; }
    }
}
