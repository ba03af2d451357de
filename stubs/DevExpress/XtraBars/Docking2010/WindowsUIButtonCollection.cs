// Stand-in for DevExpress's WindowsUIButtonCollection (DevExpress is not served): the buttons of a button panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonCollection : System.Collections.ObjectModel.Collection<DevExpress.XtraEditors.ButtonPanel.IBaseButton>
    {
        public void AddRange(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}
