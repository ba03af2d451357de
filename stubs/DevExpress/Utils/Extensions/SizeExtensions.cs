// Stand-in for DevExpress's size extensions (DevExpress is not served): a size with one side changed; only called members.
using System.Drawing;

namespace DevExpress.Utils.Extensions
{
    public static class SizeExtensions
    {
        public static Size WithHeight(this Size size, int height) => new Size(size.Width, height);
        public static Size WithWidth(this Size size, int width) => new Size(width, size.Height);
    }
}
