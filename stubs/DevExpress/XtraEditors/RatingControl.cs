// Stand-in for DevExpress's RatingControl (DevExpress is not served): a Control drawing its rating as five stars, filled up to the rating; only called members.
using System;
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
            int size = Math.Max(8, Math.Min(Height, Width / 5));
            using (var font = new Font(Font.FontFamily, size * 0.7f, GraphicsUnit.Pixel))
                for (int i = 0; i < 5; i++)
                    TextRenderer.DrawText(e.Graphics, i < Rating ? "\u2605" : "\u2606", font, new Rectangle(i * size, 0, size, Height), Color.Goldenrod);
        }
    }
}
