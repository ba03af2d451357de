// Stand-in for DevExpress's Brick (DevExpress is not served): one printed piece of a document.
using System;

namespace DevExpress.XtraPrinting
{
    public abstract class Brick
    {

    }
}
