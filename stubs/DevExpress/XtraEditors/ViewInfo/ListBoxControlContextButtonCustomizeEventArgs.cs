// Stand-in for DevExpress's ListBoxControlContextButtonCustomizeEventArgs (DevExpress is not served): a context button of a list box item about to be shown; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ListBoxControlContextButtonCustomizeEventArgs : EventArgs
    {
        public ListBoxControlContextButtonCustomizeEventArgs(DevExpress.Utils.ContextItem contextItem, object item, object dataItem) { ContextItem = contextItem; Item = item; DataItem = dataItem; }
        public DevExpress.Utils.ContextItem ContextItem { get; }
        public object Item { get; }
        public object DataItem { get; }
    }
}
