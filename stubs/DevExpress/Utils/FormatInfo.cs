// Stand-in for DevExpress's FormatInfo (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public IFormatProvider Format { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
    }
}
