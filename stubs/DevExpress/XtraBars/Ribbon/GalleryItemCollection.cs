// Stand-in for DevExpress's GalleryItemCollection (DevExpress is not served): a group's items; a change redraws the gallery; only called members.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemCollection : Collection<GalleryItem>
    {
        readonly GalleryItemGroup group;
        internal GalleryItemCollection(GalleryItemGroup group) { this.group = group; }
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); group.Gallery?.RefreshGallery(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); group.Gallery?.RefreshGallery(); }
        protected override void ClearItems() { base.ClearItems(); group.Gallery?.RefreshGallery(); }
    }
}
