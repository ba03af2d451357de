// Stand-in for DevExpress's XRPictureBox (DevExpress is not served): a picture control.
using DevExpress.XtraPrinting.Drawing;
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }
}
