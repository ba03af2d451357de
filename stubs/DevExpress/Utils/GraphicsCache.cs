// Stand-in for DevExpress's GraphicsCache (DevExpress is not served) as earlier stand-ins named it: the one in DevExpress.Utils.Drawing; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { }
        public void DrawString(object p0, System.Drawing.Font p1, object p2, System.Drawing.Rectangle p3, object p4) { }
        public void FillRectangle(object p0, System.Drawing.Rectangle p1) { }
        /// <summary>The same graphics through the drawing namespace's cache type.</summary>
        public static implicit operator GraphicsCache(DevExpress.Utils.Drawing.GraphicsCache cache) => cache == null ? null : new GraphicsCache(cache.Graphics);
    }
}
