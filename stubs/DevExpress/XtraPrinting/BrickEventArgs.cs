// Stand-in for DevExpress's BrickEventArgs (DevExpress is not served): the brick of a document under the mouse.
using System;

namespace DevExpress.XtraPrinting
{
    public class BrickEventArgs : EventArgs
    {
        public BrickEventArgs(Brick brick) { Brick = brick; }
        public Brick Brick { get; }
    }
}
