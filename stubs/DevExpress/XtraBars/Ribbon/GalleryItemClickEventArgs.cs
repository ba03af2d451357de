// Stand-in for DevExpress's GalleryItemClickEventArgs (DevExpress is not served): an EventArgs naming the clicked gallery item; only called members.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryControlGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public GalleryControlGallery Gallery { get; }
        public GalleryItem Item { get; }
    }
}
