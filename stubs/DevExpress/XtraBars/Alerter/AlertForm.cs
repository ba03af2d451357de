// Stand-in for DevExpress's AlertForm (DevExpress is not served): the alert window, showing its caption and text; only called members.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertForm : AlertFormCore
    {
        public AlertForm(Point location, IAlertControl control, AlertInfo info)
        {
            Info = info;
            Location = location;
            Text = info?.Caption;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = info?.Caption + "\r\n" + info?.Text, BackColor = Color.Transparent });
            Painter = CreatePainter();
        }
        public AlertInfo Info { get; }
        internal AlertPainter Painter { get; }
        protected virtual AlertPainter CreatePainter() => new AlertPainter(this);
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics)) Painter?.Draw(cache);
        }
    }
}
