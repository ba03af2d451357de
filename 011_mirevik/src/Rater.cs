/*
 * Draws and edits a rating as a row of equal-sized slots. ShapeSize sets both the slot width used
 * for painting and the slot width used for hit-testing clicks. The CurrentRating setter is the
 * single place that changes the rating, so clicks and code both clamp it, repaint, and raise the
 * event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// A rating control: a row of shapes (stars) of which the first CurrentRating are filled; clicking a shape
    /// sets the rating to it (clicking the current one clears it) and raises CurrentRatingChanged. With
    /// LabelShow the rating's number is drawn after the shapes.
    /// </summary>
    public class Rater : UserControl
    {
        public enum eShape
        {
            Star,
            Circle,
            Square,
        }

        /// <summary>
        /// Backing field, kept in the range 0 to MaxRating by the setter.
        /// </summary>
        int currentRating;

        public Rater()
        {
            DoubleBuffered = true;
            Cursor = Cursors.Hand;
        }

        public event EventHandler CurrentRatingChanged;

        public eShape Shape { get; set; } = eShape.Star;
        public int MaxRating { get; set; } = 5;
        public bool LabelShow { get; set; } = true;
        public Color FillColor { get; set; } = Color.Gold;
        public Color EmptyColor { get; set; } = Color.LightGray;

        public int CurrentRating
        {
            get => currentRating;
            set
            {
                // The value is clamped to 0..MaxRating; for example, 7 with MaxRating 5 becomes 5,
                // and -2 becomes 0.
                int rating = Math.Max(0, Math.Min(MaxRating, value));
                // Setting the same value again neither repaints nor raises CurrentRatingChanged.
                if (rating == currentRating) return;
                currentRating = rating;
                Invalidate();
                CurrentRatingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Draws the control again.</summary>
        public void Repaint() => Invalidate();

        /// <summary>
        /// The shape size is the height minus 4, kept between 8 and 24. For example, Height 20
        /// gives 16, Height 40 gives 24, and Height 10 gives 8.
        /// </summary>
        int ShapeSize => Math.Max(8, Math.Min(Height - 4, 24));

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Each slot is ShapeSize + 4 pixels wide. With size 16, X = 45 gives 45 / 20 + 1 = 3.
            // Clicks past the last slot, such as on the label, fall outside 1..MaxRating and are
            // ignored.
            int index = e.X / (ShapeSize + 4) + 1;
            if (index >= 1 && index <= MaxRating) CurrentRating = index == currentRating ? 0 : index;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int size = ShapeSize, top = (Height - size) / 2;
            for (int i = 0; i < MaxRating; i++)
            {
                // Slots start 2 pixels in and are vertically centred.
                var bounds = new Rectangle(i * (size + 4) + 2, top, size, size);
                using (var brush = new SolidBrush(i < currentRating ? FillColor : EmptyColor))
                {
                    switch (Shape)
                    {
                        case eShape.Circle: e.Graphics.FillEllipse(brush, bounds); break;
                        case eShape.Square: e.Graphics.FillRectangle(brush, bounds); break;
                        default: e.Graphics.FillPolygon(brush, StarPoints(bounds)); break;
                    }
                }
            }
            if (LabelShow)
                TextRenderer.DrawText(e.Graphics, currentRating.ToString(), Font, new Point(MaxRating * (size + 4) + 4, top), ForeColor);
        }

        static PointF[] StarPoints(Rectangle r)
        {
            var points = new PointF[10];
            // The inner radius is 40% of the outer one, which gives the star's points their depth.
            float cx = r.X + r.Width / 2f, cy = r.Y + r.Height / 2f, outer = r.Width / 2f, inner = outer * 0.4f;
            for (int i = 0; i < 10; i++)
            {
                // The ten vertices are 36° apart, starting straight up, and alternate between the
                // outer and inner radius.
                double angle = -Math.PI / 2 + i * Math.PI / 5;
                float radius = i % 2 == 0 ? outer : inner;
                points[i] = new PointF(cx + (float)(radius * Math.Cos(angle)), cy + (float)(radius * Math.Sin(angle)));
            }
            return points;
        }
    }
}
