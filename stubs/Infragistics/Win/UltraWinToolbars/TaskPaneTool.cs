// Stand-in for Infragistics's TaskPaneTool (Infragistics is not served): a tool holding a control in a task pane; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class TaskPaneTool : ToolBase
    {
        public TaskPaneTool(string key) : base(key) { }
        public Infragistics.Win.DefaultableBoolean AutoActivateControl { get; set; }
        public Infragistics.Win.UltraWinToolbars.TaskPaneToolResizeMode ResizeMode { get; set; }
    }
}
