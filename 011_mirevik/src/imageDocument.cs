/*
 * Extends Document with an in-memory Image and its ImageFormat, both plain settable values; the
 * Image constructor stores the image without setting ImageType.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace mirevik
{
    public class ImageDocument : Document
    {
        private Image _Image;
        private ImageFormat _ImageType;
        public ImageDocument() : base() { }

        public ImageDocument(Image image)
        {
            _Image = image;
        }
        public Image image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        public ImageFormat ImageType
        {
            get { return _ImageType; }
            set { _ImageType = value; }
        }
    }
}
