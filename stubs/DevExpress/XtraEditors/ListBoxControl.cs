// Stand-in for DevExpress's ListBoxControl (DevExpress is not served): a BaseListBoxControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : BaseListBoxControl
    {
        public DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public object GetItemValue(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public void UnSelectAll() => ClearSelected();
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public DevExpress.Utils.ContextItemOptions ContextButtonOptions { get; } = new DevExpress.Utils.ContextItemOptions();
        public DevExpress.Utils.ContextItemCollection ContextButtons { get; } = new DevExpress.Utils.ContextItemCollection();
        public event EventHandler<DevExpress.XtraEditors.ViewInfo.ListBoxControlContextButtonCustomizeEventArgs> CustomizeContextItem;
        public event EventHandler<CustomizeTemplatedItemEventArgs> CustomizeItem;
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public int ItemCount => Items.Count;
        public Padding ItemPadding { get; set; }
        public ItemTemplateCollection Templates { get; } = new ItemTemplateCollection();
    }
}
