// Stand-in for DevExpress's TileViewItemElementCollection (DevExpress is not served): a list of TileViewItemElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElementCollection : List<TileViewItemElement>
    {
        public TileViewItemElement this[string name] => Find(e => e.Name == name);
    }
}
