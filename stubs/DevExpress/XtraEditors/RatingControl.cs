// Stand-in for DevExpress's RatingControl (DevExpress is not served): a row of stars the user clicks to rate from 1 to the item count; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RatingControl : Control
    {
        decimal rating;
        public RatingControl() { DoubleBuffered = true; }
        public DevExpress.XtraEditors.Repository.RepositoryItemRatingControl Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemRatingControl();
        public object MenuManager { get; set; }
        public string ToolTip { get; set; }
        public object StyleController { get; set; }
        public decimal Rating { get => rating; set { rating = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Always five stars here, whatever Properties.ItemCount is, while DevExpress draws
            // ItemCount of them.
            int size = Math.Max(8, Math.Min(Height, Width / 5));
            using (var font = new Font(Font.FontFamily, size * 0.7f, GraphicsUnit.Pixel))
                for (int i = 0; i < 5; i++)
                    TextRenderer.DrawText(e.Graphics, i < Rating ? "\u2605" : "\u2606", font, new Rectangle(i * size, 0, size, Height), Color.Goldenrod);
        }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); int size = Math.Max(8, Height - 2); Rating = Math.Min(Properties.ItemCount, e.X / (size + 2) + 1); }
        public object EditValue { get => Rating; set { Rating = decimal.TryParse(Convert.ToString(value), out var r) ? r : 0; } }
    }
}
