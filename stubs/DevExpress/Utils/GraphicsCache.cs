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
    public class GraphicsCache : DevExpress.Utils.Drawing.GraphicsCache
,IDisposable
    {
        public GraphicsCache(Graphics graphics) : base(graphics) { }
        public GraphicsCache(PaintEventArgs e) : base(e) { }
        /// <summary>The same graphics through the drawing namespace's cache type.</summary>
        public static implicit operator GraphicsCache(DevExpress.Utils.Drawing.GraphicsCache cache) => cache == null ? null : new GraphicsCache(cache.Graphics);
    }
}
