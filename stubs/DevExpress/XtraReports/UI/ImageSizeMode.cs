// Stand-in for DevExpress's ImageSizeMode (DevExpress is not served): how a picture fits its box.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum ImageSizeMode
    {
        Normal, StretchImage, AutoSize, ZoomImage, Squeeze, Cover
    }
}
