// The form's images; the resource file that held them is not in the sources, so they are blank placeholders.
using System.Drawing;

namespace ItemSpecificationV5.Properties
{
    internal static class Resources
    {
        internal static Bitmap Button_Default => new Bitmap(16, 16);
        internal static Bitmap Button_Red => new Bitmap(16, 16);
    }
}
