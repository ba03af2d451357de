// Stand-in for Infragistics's UltraTilesCollection (Infragistics is not served): the tiles of a tile panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraTilesCollection : System.Collections.ObjectModel.Collection<UltraTile>
    {
        public UltraTile this[string key] => this.FirstOrDefault(t => t.Name == key);
        public bool Exists(string key) => this[key] != null;
    }
}
