// Stand-in for DevExpress's SimpleButton (DevExpress is not served): a Button; only called members.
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
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// Only stored: the stub shows no tooltip, while DevExpress shows this text when the
        /// pointer rests on the button.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public DevExpress.Utils.ToolTipAnchor ToolTipAnchor { get; set; }
        public DevExpress.XtraEditors.Controls.PaintStyles PaintStyle { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowFocusRectangle { get; set; }
    }
}
