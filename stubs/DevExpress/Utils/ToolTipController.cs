// Stand-in for DevExpress's ToolTipController (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : System.ComponentModel.Component
    {
        public event DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
    }
}
