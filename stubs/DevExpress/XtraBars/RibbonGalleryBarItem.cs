// Stand-in for DevExpress's RibbonGalleryBarItem (DevExpress is not served): a bar item holding an in-ribbon gallery; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public DevExpress.XtraBars.Ribbon.Gallery.InRibbonGallery Gallery { get; } = new DevExpress.XtraBars.Ribbon.Gallery.InRibbonGallery();
    }
}
