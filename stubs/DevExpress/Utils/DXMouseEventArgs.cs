// Stand-in for DevExpress's DXMouseEventArgs (DevExpress is not served): a MouseEventArgs a handler may mark handled; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }
}
