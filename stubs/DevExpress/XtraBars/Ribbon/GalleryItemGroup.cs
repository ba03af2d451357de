// Stand-in for DevExpress's GalleryItemGroup (DevExpress is not served): a captioned group of gallery items; only called members.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; }
        internal GalleryControlGallery Gallery { get; set; }
    }
}
