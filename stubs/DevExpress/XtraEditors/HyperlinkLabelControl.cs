// Stand-in for DevExpress's HyperlinkLabelControl (DevExpress is not served): a label with links; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class HyperlinkLabelControl : DevExpress.XtraEditors.LabelControl
    {
        public System.Windows.Forms.LinkBehavior LinkBehavior { get; set; }
    }
}
