// Stand-in for DevExpress's GroupBoxButton (DevExpress is not served): a header button of a layout group.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
        {
            Properties = new DevExpress.XtraEditors.ButtonPanel.BaseButtonProperties { Caption = caption, Tag = tag, Enabled = enabled, Visible = visible };
        }
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonProperties Properties { get; }
    }
}
