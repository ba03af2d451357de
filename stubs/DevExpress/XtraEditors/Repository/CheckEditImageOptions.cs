// Stand-in for DevExpress's CheckEditImageOptions (DevExpress is not served): the images of a check box in each state; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class CheckEditImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImageChecked { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImageUnchecked { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImageGrayed { get; set; }
        public Size SvgImageSize { get; set; }
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
    }
}
