// Stand-in for DevExpress's ImageCollection (DevExpress is not served): a Component holding a list of images (an ImageList); only called members.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public Size ImageSize { get => list.ImageSize; set => list.ImageSize = value; }

        /// <summary>The designer's serialized images: each is added to the list.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(list.Images);
            set { if (value != null) foreach (var image in value.Images) list.Images.Add(image); }
        }

        public void InsertGalleryImage(string name, string id, Image image, int index) => list.Images.Add(name, image);
        public void BeginInit() { }
        public void EndInit() { }
    }
}
