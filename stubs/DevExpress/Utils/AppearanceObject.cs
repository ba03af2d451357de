// Stand-in for DevExpress's AppearanceObject (DevExpress is not served): colours and text options a control takes when it is created.
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseForeColor) control.ForeColor = ForeColor;
            if (Options.UseTextOptions && control is Label label)
                label.TextAlign = TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                    : TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        /// <summary>
        /// These return null here, where DevExpress gives a brush or string format built from the
        /// appearance.
        /// </summary>
        public object GetBackBrush(object p0) => null;
        public object GetForeBrush(object p0) => null;
        public object GetStringFormat() => null;
        /// <summary>
        /// Does nothing here; DevExpress restores the default settings.
        /// </summary>
        public void Reset() { }
        public static Font DefaultFont { get; set; } = SystemFonts.DefaultFont;
        public System.Drawing.Color BackColor2 { get; set; }
        /// <summary>
        /// Only back color, fore color and font are copied, not Options, TextOptions or the other
        /// colors, unlike DevExpress, which copies every setting.
        /// </summary>
        public void Assign(DevExpress.Utils.AppearanceObject source) { if (source == null) return; BackColor = source.BackColor; ForeColor = source.ForeColor; Font = source.Font; }
        public Pen GetBorderPen(DevExpress.Utils.Drawing.GraphicsCache cache) => new Pen(BorderColor.IsEmpty ? ForeColor : BorderColor);
        /// <summary>Draws the text in the bounds with this appearance's font and color.</summary>
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            if (cache?.Graphics == null) return;
            System.Windows.Forms.TextRenderer.DrawText(cache.Graphics, text, Font ?? System.Drawing.SystemFonts.DefaultFont, bounds, ForeColor.IsEmpty ? Color.Black : ForeColor,
                System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.Left);
        }
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { using (var brush = new SolidBrush(BackColor)) cache?.Graphics?.FillRectangle(brush, bounds); }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public System.Drawing.Image Image { get; set; }
        public Font GetFont() => Font ?? System.Windows.Forms.Control.DefaultFont;
    }
}
