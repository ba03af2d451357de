// Stand-in for DevExpress's ImageOptions (DevExpress is not served): the image settings of an item: kept, shown as plain images where a control can.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public Padding ImagePadding { get; set; }
    }
}
