// Stand-in for DevExpress's TabbedControlGroup (DevExpress is not served): a BaseLayoutItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : BaseLayoutItem
    {
        public DevExpress.XtraLayout.TabbedGroupsCollection TabPages { get; } = new DevExpress.XtraLayout.TabbedGroupsCollection();
        public object SelectedTabPage { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        /// <summary>
        /// AddTabPage adds nothing to TabPages in this stub. DevExpress appends the group as a new
        /// tab page.
        /// </summary>
        public void AddTabPage(DevExpress.XtraLayout.LayoutControlGroup arg0) { }
        public string CustomizationFormText { get; set; }
        public event DevExpress.XtraLayout.LayoutTabPageChangedEventHandler SelectedPageChanged;
    }
}
