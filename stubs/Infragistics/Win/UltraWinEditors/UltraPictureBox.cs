// Stand-in for Infragistics's UltraPictureBox (Infragistics is not served): a PictureBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }
        public bool DrawBorderShadow { get; set; }
        public ScaleImage ScaleImage { get; set; }
        public new object Image { get => base.Image; set => base.Image = value is byte[] b ? (b.Length == 0 ? null : System.Drawing.Image.FromStream(new System.IO.MemoryStream(b))) : value as System.Drawing.Image; }
        /// <summary>
        /// DefaultImage is never shown in this stub, unlike Infragistics, which displays it while
        /// Image is null.
        /// </summary>
        public System.Drawing.Image DefaultImage { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
