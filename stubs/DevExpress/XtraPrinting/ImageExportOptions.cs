// Stand-in for DevExpress's ImageExportOptions (DevExpress is not served): options of an image export.
using DevExpress.Drawing;
using System;

namespace DevExpress.XtraPrinting
{
    public class ImageExportOptions
    {
        public ImageExportOptions() { }
        public ImageExportOptions(DXImageFormat format) { Format = format; }
        public DXImageFormat Format { get; set; }
        public ImageExportMode ExportMode { get; set; }
    }
}
