// Stand-in for DevExpress's ToolTipControllerGetActiveObjectInfoEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
}
