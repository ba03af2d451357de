// Stand-in for DevExpress's ItemCustomDrawEventArgs (DevExpress is not served): an EventArgs for painting a layout item; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class ItemCustomDrawEventArgs : EventArgs
    {
        public ItemCustomDrawEventArgs(Graphics graphics, Rectangle bounds, BaseLayoutItem item) { Graphics = graphics; Bounds = bounds; Item = item; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public BaseLayoutItem Item { get; }
        public bool Handled { get; set; }
    }
}
