// Stand-in for DevExpress's TemplatedItem (DevExpress is not served): an item of a templated list: its elements and image; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TemplatedItem
    {
        public TemplatedItemElementCollection Elements { get; } = new TemplatedItemElementCollection();
        public Image Image { get; set; }
    }
}
