// Stand-in for DevExpress's AlertForm (DevExpress is not served): an AlertFormCore showing one alert's caption and text, painted by its painter; a click on it is an alert click; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertForm : AlertFormCore
    {
        readonly AlertPainter painter;
        readonly Label text;

        public AlertForm(Point location, IAlertControl control, AlertInfo info)
        {
            Location = location;
            Control = control;
            Info = info;
            painter = CreatePainter();
            text = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent, Padding = new Padding(8), Text = info.Text ?? "" };
            var caption = new Label { Dock = DockStyle.Top, BackColor = Color.Transparent, Padding = new Padding(8, 8, 8, 0), AutoSize = true, Font = new Font(Font, FontStyle.Bold), Text = info.Caption ?? "" };
            Controls.Add(text);
            Controls.Add(caption);
            foreach (Control c in new Control[] { this, text, caption }) c.Click += (s, e) => AlertClicked?.Invoke(this, EventArgs.Empty);
        }

        public IAlertControl Control { get; }
        public AlertInfo Info { get; }
        internal event EventHandler AlertClicked;

        protected virtual AlertPainter CreatePainter() => new AlertPainter(this);

        internal void FitText() => Height = Math.Max(Height, TextRenderer.MeasureText(text.Text, Font, new Size(Width - 16, 0), TextFormatFlags.WordBreak).Height + 48);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            painter.Paint(new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics));
        }
    }
}
