// Stand-in for DevExpress's ToolbarFormManager (DevExpress is not served): the bar manager of a toolbar form; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarFormManager : DevExpress.XtraBars.BarManager
    {
        public ToolbarFormManager() { }
        public ToolbarFormManager(IContainer container) : base(container) { }
    }
}
