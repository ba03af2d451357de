// Stand-in for DevExpress's GalleryControlGallery (DevExpress is not served): the item groups of a GalleryControl, its layout options, item checking and events; only called members.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlGallery
    {
        readonly GalleryControl owner;
        internal GalleryControlGallery(GalleryControl owner) { this.owner = owner; Groups = new GalleryItemGroupCollection(this); }

        public GalleryItemGroupCollection Groups { get; }
        public DevExpress.Utils.Drawing.ImageLayoutMode BackgroundImageLayout { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar ShowScrollBar { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool ShowItemText { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public event GalleryItemClickEventHandler ItemRightClick;

        public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();

        public void RefreshGallery() => owner.RebuildItems();

        internal void OnItemMouse(GalleryItem item, MouseEventArgs e, int clicks)
        {
            var args = new GalleryItemClickEventArgs(this, item);
            if (e.Button == MouseButtons.Right) { ItemRightClick?.Invoke(owner, args); return; }
            if (clicks == 2) { ItemDoubleClick?.Invoke(owner, args); return; }
            if (ItemCheckMode != DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.None)
            {
                bool check = !item.Checked;
                if (ItemCheckMode == DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck) foreach (var other in Groups.SelectMany(g => g.Items)) other.Checked = false;
                item.Checked = check;
                RefreshGallery();
            }
            ItemClick?.Invoke(owner, args);
        }
    }
}
