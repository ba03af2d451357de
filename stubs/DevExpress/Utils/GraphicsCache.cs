// Stand-in for DevExpress's GraphicsCache (DevExpress is not served) as earlier stand-ins named it: the one in DevExpress.Utils.Drawing; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class GraphicsCache : DevExpress.Utils.Drawing.GraphicsCache
    {
        public GraphicsCache(Graphics graphics) : base(graphics) { }
        public GraphicsCache(PaintEventArgs e) : base(e) { }
    }
}
