// Stand-in for DevExpress's AccordionControlElementBase (DevExpress is not served): a Component keeping an element's Click handlers in its event list; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElementBase : Component
    {
        private static readonly object click = new object();
        public event EventHandler Click { add => Events.AddHandler(click, value); remove => Events.RemoveHandler(click, value); }
        public void PerformClick() => (Events[click] as EventHandler)?.Invoke(this, EventArgs.Empty);
    }
}
