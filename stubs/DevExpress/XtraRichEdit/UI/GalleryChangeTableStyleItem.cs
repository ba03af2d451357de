// Stand-in for DevExpress's GalleryChangeTableStyleItem (DevExpress is not served): a gallery bar item of table styles; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class GalleryChangeTableStyleItem : DevExpress.XtraBars.RibbonGalleryBarItem
    {
        public object CurrentItem { get; set; }
        public DevExpress.XtraBars.BarItem DeleteItemLink { get; set; }
        public DevExpress.XtraBars.BarItem ModifyItemLink { get; set; }
        public DevExpress.XtraBars.BarItem NewItemLink { get; set; }
        public object PopupGallery { get; set; }
    }
}
