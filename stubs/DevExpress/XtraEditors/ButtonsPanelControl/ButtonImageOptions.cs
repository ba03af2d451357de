// Stand-in for DevExpress's ButtonImageOptions (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions  : DevExpress.Utils.ImageOptions
    {
        /// <summary>Where a panel button's image stands beside its caption (the button panel's own placement, not an editor's).</summary>
        public new DevExpress.XtraEditors.ButtonPanel.ImageLocation Location { get; set; }
    }
}
