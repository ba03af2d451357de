/*
 * Shows the gallery's pictures one at a time, full size, in a window whose buttons step backward
 * and forward through them. The constructor flattens all groups into one list and picks the
 * starting picture; ShowPicture shows a picture and keeps position within the list, wrapping at
 * both ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace mirevik.Project.Modules.PuchList
{
    /// <summary>
    /// Shows the punch list's pictures full size, starting at the one double-clicked in the
    /// gallery (found by its document index), with buttons to step through the others.
    /// </summary>
    public class PunchListImages : XtraForm
    {
        readonly List<GalleryItem> items;
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        readonly SimpleButton btnPrevious = new SimpleButton { Text = "<", Dock = DockStyle.Left, Width = 40 };
        readonly SimpleButton btnNext = new SimpleButton { Text = ">", Dock = DockStyle.Right, Width = 40 };
        int position;

        public PunchListImages(GalleryControl gallery, int imageIndex)
        {
            // Items without an image are left out, so positions count only pictures that can be
            // shown.
            items = gallery.Gallery.Groups.SelectMany(g => g.Items).Where(i => i.Image != null).ToList();
            // FindIndex returns -1 when no item has that image index, and Math.Max turns that into
            // the first picture.
            position = Math.Max(0, items.FindIndex(i => i.ImageOptions.ImageIndex == imageIndex));
            Size = new Size(1024, 768);
            Controls.Add(picture);
            Controls.Add(btnPrevious);
            Controls.Add(btnNext);
            btnPrevious.Click += (s, e) => ShowPicture(position - 1);
            btnNext.Click += (s, e) => ShowPicture(position + 1);
            ShowPicture(position);
        }

        void ShowPicture(int index)
        {
            // With no pictures the window stays blank.
            if (items.Count == 0) return;
            // Wraps around: with 5 pictures, -1 becomes 4 and 5 becomes 0.
            position = (index + items.Count) % items.Count;
            picture.Image = items[position].Image;
            Text = items[position].Caption;
            // With a single picture both buttons are disabled.
            btnPrevious.Enabled = btnNext.Enabled = items.Count > 1;
        }
    }
}
