// Stand-in for DevExpress's TemplatedItemElement (DevExpress is not served): one text or image cell of an item template, bound to a field; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TemplatedItemElement
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool ImageVisible { get; set; } = true;
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public DevExpress.XtraEditors.TileItemContentAlignment TextAlignment { get; set; }
        public DevExpress.XtraEditors.TileItemImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.TileItemImageOptions();
        public DevExpress.XtraEditors.TileItemAppearances Appearance { get; } = new DevExpress.XtraEditors.TileItemAppearances();
        public System.Drawing.Point TextLocation { get; set; }
    }
}
