// Stand-in for DevExpress's ContextItemCollectionOptions (DevExpress is not served): the cursors of a control's context buttons; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItemCollectionOptions
    {
        public Cursor ItemCursor { get; set; }
        public Cursor PanelCursor { get; set; }
    }
}
