// Stand-in for DevExpress's InRibbonGallery (DevExpress is not served): a gallery's item groups, column count and image size; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class InRibbonGallery
    {
        public int ColumnCount { get; set; }
        public List<DevExpress.XtraBars.Ribbon.GalleryItemGroup> Groups { get; } = new List<DevExpress.XtraBars.Ribbon.GalleryItemGroup>();
        public Size ImageSize { get; set; }
    }
}
