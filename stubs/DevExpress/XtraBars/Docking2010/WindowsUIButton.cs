// Stand-in for DevExpress's WindowsUIButton (DevExpress is not served): a button of a button panel; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties { get; set; } = new DevExpress.XtraEditors.ButtonPanel.IButtonProperties();
        public bool? IsChecked => Properties.Checked;
    }
}
