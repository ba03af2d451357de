// Stand-in for Infragistics's TilesCollection (Infragistics is not served): a List<UltraTile>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class TilesCollection : System.Collections.Generic.List<UltraTile>
    {
        public UltraTile this[string key] => Find(t => t.Name == key);
    }
}
