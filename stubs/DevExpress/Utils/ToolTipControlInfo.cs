// Stand-in for DevExpress's ToolTipControlInfo (DevExpress is not served): the object a tool tip is for and its text; only called members.
using System;

namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; }
    }
}
