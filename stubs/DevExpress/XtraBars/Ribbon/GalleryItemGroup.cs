// Stand-in for DevExpress's GalleryItemGroup (DevExpress is not served): a named group of gallery items; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public GalleryItemCollection Items { get; }
        internal GalleryControlGallery Gallery { get; set; }
    }
}
