// Stand-in for DevExpress's GalleryControl (DevExpress is not served): a scrolling Panel that shows its gallery's items as pictures with captions; a click checks an item, a double or right click raises the gallery's item events; only called members.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            Controls.Add(view);
        }

        public GalleryControlGallery Gallery { get; }
        public object StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() => RebuildItems();

        /// <summary>Shows one picture box per item of every group, in order.</summary>
        internal void RebuildItems()
        {
            view.SuspendLayout();
            foreach (Control old in view.Controls.Cast<Control>().ToList()) old.Dispose();
            view.Controls.Clear();
            foreach (var item in Gallery.Groups.SelectMany(g => g.Items))
            {
                var box = new PictureBox
                {
                    Image = item.Image,
                    Size = Gallery.ImageSize.IsEmpty ? new Size(100, 100) : Gallery.ImageSize,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BorderStyle = item.Checked ? BorderStyle.Fixed3D : BorderStyle.None,
                    Tag = item
                };
                var caption = new Label { Text = Gallery.ShowItemText ? item.Caption : "", Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter };
                box.Controls.Add(caption);
                box.MouseClick += (s, e) => Gallery.OnItemMouse(item, e, 1);
                box.MouseDoubleClick += (s, e) => Gallery.OnItemMouse(item, e, 2);
                view.Controls.Add(box);
            }
            view.ResumeLayout();
        }
    }
}
