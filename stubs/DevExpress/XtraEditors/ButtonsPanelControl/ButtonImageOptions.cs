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
        /// <summary>Where a panel button's image sits beside its text: the button panel's own kind of
        /// location (before/after the text), not the editors' ImageLocation the base class holds.</summary>
        public new DevExpress.XtraEditors.ButtonPanel.ImageLocation Location { get; set; }
    }
}
