// Stand-in for DevExpress's GalleryItemGroupCollection (DevExpress is not served): a gallery's groups; a change redraws the gallery; only called members.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        readonly GalleryControlGallery gallery;
        internal GalleryItemGroupCollection(GalleryControlGallery gallery) { this.gallery = gallery; }
        protected override void InsertItem(int index, GalleryItemGroup item) { base.InsertItem(index, item); item.Gallery = gallery; gallery.RefreshGallery(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); gallery.RefreshGallery(); }
        protected override void ClearItems() { base.ClearItems(); gallery.RefreshGallery(); }
    }
}
