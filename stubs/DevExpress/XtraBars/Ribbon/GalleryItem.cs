// Stand-in for DevExpress's GalleryItem (DevExpress is not served): a picture with a caption in a gallery; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public Image Image { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
}
