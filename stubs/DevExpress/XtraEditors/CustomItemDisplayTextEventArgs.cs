// Stand-in for DevExpress's CustomItemDisplayTextEventArgs (DevExpress is not served): an item of a list box and the text it shows.
using System;

namespace DevExpress.XtraEditors
{
    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object item, string displayText) { Item = item; DisplayText = displayText; }
        public object Item { get; }
        public string DisplayText { get; set; }
    }
}
