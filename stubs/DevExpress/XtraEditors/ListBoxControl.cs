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
        public List<DevExpress.XtraEditors.TableLayout.ItemTemplateBase> Templates { get; } = new List<DevExpress.XtraEditors.TableLayout.ItemTemplateBase>();
    }
}
