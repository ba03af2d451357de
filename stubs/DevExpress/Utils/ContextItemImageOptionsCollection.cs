// Stand-in for DevExpress's ContextItemImageOptionsCollection (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItemImageOptionsCollection
    {
        public DevExpress.Utils.ImageOptions ItemNormal { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.Utils.ImageOptions ItemHovered { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.Utils.ImageOptions ItemPressed { get; set; } = new DevExpress.Utils.ImageOptions();
    }
}
