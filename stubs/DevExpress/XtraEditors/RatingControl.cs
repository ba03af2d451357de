// Stand-in for DevExpress's RatingControl (DevExpress is not served): a row of stars the user clicks to rate from 1 to the item count; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RatingControl : BaseEdit
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemRatingControl Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemRatingControl();
        public decimal Rating { get => decimal.TryParse(Convert.ToString(EditValue), out var r) ? r : 0; set { EditValue = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); int n = Properties.ItemCount, size = Math.Max(8, Height - 2); for (int i = 0; i < n; i++) e.Graphics.DrawString(i < Rating ? "\u2605" : "\u2606", Font, Brushes.Goldenrod, i * (size + 2), 0); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); int size = Math.Max(8, Height - 2); Rating = Math.Min(Properties.ItemCount, e.X / (size + 2) + 1); }
    }
}
