// Stand-in for DevExpress's ImageOptions (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        public object Image { get; set; }
        public DevExpress.XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageWidth { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.Utils.DxImageUri ImageUri { get; set; } = new DevExpress.Utils.DxImageUri();
        public System.Drawing.StringAlignment Alignment { get; set; }
        public Padding ImagePadding { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public System.Drawing.Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }
}
