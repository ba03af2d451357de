// Stand-in for DevExpress's XtraTabPage (DevExpress is not served): a TabPage; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
    }
}
