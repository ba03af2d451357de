// Stand-in for DevExpress's ImageCollectionStreamer (DevExpress is not served): the images of an ImageCollection as a designer serializes them; only called members.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageList.ImageCollection images) { Images = images.Cast<Image>().ToList(); }
        public List<Image> Images { get; }
    }
}
