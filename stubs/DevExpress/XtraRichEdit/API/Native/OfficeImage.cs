// Stand-in for DevExpress's OfficeImage (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class OfficeImage
    {
        public System.Drawing.Size SizeInPixels { get; set; }
    }
}
