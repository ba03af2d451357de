// Stand-in for DevExpress's ToolTipControllerGetActiveObjectInfoEventArgs (DevExpress is not served): an EventArgs asking which tool tip to show for the point under the mouse; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition) { SelectedControl = selectedControl; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
}
