// Stand-in for DevExpress's TemplatedItemElementCollection (DevExpress is not served): a list of TemplatedItemElement, found by name too; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TemplatedItemElementCollection : List<TemplatedItemElement>
    {
        public TemplatedItemElement this[string name] => Find(e => e.Name == name);
    }
}
