// Stand-in for DevExpress's DocumentImage (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentImage
    {
        public float ScaleX { get; set; }
        public float ScaleY { get; set; }
        public DevExpress.XtraRichEdit.API.Native.OfficeImage Image { get; set; } = new DevExpress.XtraRichEdit.API.Native.OfficeImage();
    }
}
