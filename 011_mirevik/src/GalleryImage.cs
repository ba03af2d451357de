using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    /// <summary>One picture of the project's reference image gallery, with its file name under it.</summary>
    public class GalleryImage : UserControl
    {
        public UltraPictureBox pic = new UltraPictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public UltraLabel lblFileName = new UltraLabel { Dock = DockStyle.Bottom, Height = 20, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public GalleryImage()
        {
            Width = 160;
            Controls.Add(pic);
            Controls.Add(lblFileName);
        }
    }
}
