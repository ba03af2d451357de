// Stand-in for DevExpress's TaskbarAssistant (DevExpress is not served): the window's taskbar button (its progress is kept, not drawn); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Taskbar
{
    public class TaskbarAssistant : Component
    {
        public Control ParentControl { get; set; }
        public int ProgressMaximumValue { get; set; }
        public int ProgressCurrentValue { get; set; }
        public DevExpress.Utils.Taskbar.Core.TaskbarButtonProgressMode ProgressMode { get; set; }
    }
}
