// Stand-in for DevExpress's VisualBrick (DevExpress is not served): a printed piece that carries a value.
using System;

namespace DevExpress.XtraPrinting
{
    public class VisualBrick : Brick
    {
        public object Value { get; set; }
    }
}
