// Stand-in for DevExpress's CheckEditImageOptions (DevExpress is not served): the images a custom-drawn check editor shows; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
    }
}
