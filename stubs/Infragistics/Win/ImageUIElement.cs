// Stand-in for Infragistics's ImageUIElement (Infragistics is not served): the element that shows an image; only called members.
namespace Infragistics.Win
{
    public class ImageUIElement : UIElement
    {
        public ImageUIElement(UIElement parent, System.Drawing.Image image) : base(parent) { Image = image; }
        public System.Drawing.Image Image { get; set; }
    }
}
