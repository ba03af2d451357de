// Stand-in for DevExpress's GalleryItemClickEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}
