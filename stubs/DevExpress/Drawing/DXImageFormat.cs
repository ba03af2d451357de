// Stand-in for DevExpress's DXImageFormat (DevExpress is not served): an image file format.
using System;

namespace DevExpress.Drawing
{
    public enum DXImageFormat
    {
        Png, Jpeg, Bmp, Gif, Tiff
    }
}
