// Stand-in for DevExpress's ContextItemCollection (DevExpress is not served): a list of ContextItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItemCollection : List<DevExpress.Utils.ContextItem>
    {
        public new int Add(ContextItem item) { base.Add(item); return Count - 1; }
    }
}
