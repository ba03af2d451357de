// Stand-in for DevExpress's SimpleButton (DevExpress is not served): a Button; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public DevExpress.Utils.ToolTipAnchor ToolTipAnchor { get; set; }
    }
}
