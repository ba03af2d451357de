// Stand-in for DevExpress's SnapWindowBehavior (DevExpress is not served): a form's snapping to screen edges (no snapping here: Windows Forms places the form); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors.Common
{
    public class SnapWindowBehavior : DevExpress.Utils.Behaviors.Behavior
    {
        public DevExpress.Utils.Controls.SnapOptions Options { get; private set; }
        public static DevExpress.Utils.Behaviors.Behavior Create(Type behaviorSourceType, DevExpress.Utils.Controls.SnapOptions options) => new SnapWindowBehavior { Options = options };
    }
}
