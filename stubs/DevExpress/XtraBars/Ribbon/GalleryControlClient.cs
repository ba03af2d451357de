// Stand-in for DevExpress's GalleryControlClient (DevExpress is not served): the client area a GalleryControl draws its items in; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}
