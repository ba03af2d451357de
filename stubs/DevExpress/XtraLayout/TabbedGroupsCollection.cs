// Stand-in for DevExpress's TabbedGroupsCollection (DevExpress is not served): a list of BaseLayoutItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class TabbedGroupsCollection : List<DevExpress.XtraLayout.BaseLayoutItem>
    {
    }
}
