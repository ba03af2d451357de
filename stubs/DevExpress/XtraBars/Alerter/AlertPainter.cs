// Stand-in for DevExpress's AlertPainter (DevExpress is not served): paints an alert form's frame and content; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertPainter
    {
        public AlertPainter(AlertFormCore form) { Owner = form; }
        public AlertFormCore Owner { get; }

        internal void Paint(DevExpress.Utils.Drawing.GraphicsCache cache) => DrawContent(cache, null);

        /// <summary>Draws the frame: a one-pixel border inside the form.</summary>
        protected virtual void DrawContent(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.Skins.Skin skin)
        {
            Rectangle r = Owner.ClientRectangle;
            r.Width -= 1; r.Height -= 1;
            cache.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }
    }
}
