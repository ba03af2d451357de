// Stand-in for Infragistics's UltraPictureBox (Infragistics is not served): a PictureBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
    }
}
