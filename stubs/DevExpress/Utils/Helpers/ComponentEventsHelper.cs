// Stand-in for DevExpress's ComponentEventsHelper (DevExpress is not served): the event handler list a component keeps; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Helpers
{
    public static class ComponentEventsHelper
    {
        public static EventHandlerList Events(Component component) => (EventHandlerList)typeof(Component).GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(component);
    }
}
