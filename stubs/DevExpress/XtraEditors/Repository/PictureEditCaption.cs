// Stand-in for DevExpress's PictureEditCaption (DevExpress is not served): the caption a picture editor shows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class PictureEditCaption
    {
        public bool Visible { get; set; }
        public string Text { get; set; }
    }
}
