// Stand-in for DevExpress's ImageExportMode (DevExpress is not served): whether an image export makes one file or one per page.
using System;

namespace DevExpress.XtraPrinting
{
    public enum ImageExportMode
    {
        SingleFile, SingleFilePageByPage, DifferentFiles
    }
}
