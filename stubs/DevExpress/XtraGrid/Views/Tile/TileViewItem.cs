// Stand-in for DevExpress's TileViewItem (DevExpress is not served): one record's tile of a tile view; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItem
    {
        public TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public DevExpress.XtraEditors.TileItemAppearances AppearanceItem { get; } = new DevExpress.XtraEditors.TileItemAppearances();
        public TileViewItemElementCollection Elements { get; } = new TileViewItemElementCollection();
        public TileViewItemElement GetElementByName(string name) => Elements[name];
    }
}
