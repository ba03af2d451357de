// Stand-in for DevExpress's CustomizeTemplatedItemEventArgs (DevExpress is not served): a templated list item about to be shown; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CustomizeTemplatedItemEventArgs : EventArgs
    {
        public CustomizeTemplatedItemEventArgs(DevExpress.XtraEditors.TableLayout.TemplatedItem templatedItem, object dataItem) { TemplatedItem = templatedItem; DataItem = dataItem; }
        public DevExpress.XtraEditors.TableLayout.TemplatedItem TemplatedItem { get; }
        public object DataItem { get; }
    }
}
