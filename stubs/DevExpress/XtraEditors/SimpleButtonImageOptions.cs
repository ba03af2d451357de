// Stand-in for DevExpress's SimpleButtonImageOptions (DevExpress is not served): image settings a button keeps; the images are missing, so nothing is drawn.
using System.Drawing;
using DevExpress.Utils.Svg;
// Stand-in for DevExpress's SimpleButtonImageOptions (DevExpress is not served): image settings a button keeps; the images are missing, so nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions  : DevExpress.Utils.ImageOptions
    {
        public int ImageToTextIndent { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }
}
