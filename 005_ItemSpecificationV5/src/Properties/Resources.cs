// The form's images, each a blank image.
using System.Drawing;

namespace ItemSpecificationV5.Properties
{
    internal static class Resources
    {
        internal static Bitmap Button_Default => new Bitmap(16, 16);
        internal static Bitmap Button_Red => new Bitmap(16, 16);
    }
}
