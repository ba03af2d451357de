// Stand-in for DevExpress's LabelControl (DevExpress is not served): a Label; only called members.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        // Mono's Label leaves out a line taller than the label; the text is drawn clipped instead.
        protected override void OnPaint(PaintEventArgs e)
        {
            string align = TextAlign.ToString();
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = align.EndsWith("Center") ? StringAlignment.Center : align.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near })
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
        }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// AllowHtmlString is never read: the text is always drawn as plain text, unlike
        /// DevExpress, which renders HTML tags when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
}
