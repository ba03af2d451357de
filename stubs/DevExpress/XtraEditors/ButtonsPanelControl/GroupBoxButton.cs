// Stand-in for DevExpress's GroupBoxButton (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public GroupBoxButton() { }
        /// <summary>
        /// This constructor drops groupIndex, superTip, useCaption, isLeft and visibleIndex, which
        /// DevExpress keeps on the button.
        /// </summary>
        public GroupBoxButton(string caption, bool isChecked, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int groupIndex, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool useCaption, bool isLeft, bool visible, object tag, int visibleIndex) { Caption = caption; Checked = isChecked; ImageOptions = imageOptions; Style = style; ToolTip = toolTip; Enabled = enabled; Visible = visible; Tag = tag; Properties.Caption = caption; Properties.Enabled = enabled; Properties.Tag = tag; }
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties { get; set; } = new DevExpress.XtraEditors.ButtonPanel.IButtonProperties();
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public bool? IsChecked => Checked || Properties.Checked;
        public ButtonImageOptions ImageOptions { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public object SuperTip { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
