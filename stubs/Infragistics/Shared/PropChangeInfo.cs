// Stand-in for Infragistics's PropChangeInfo (Infragistics is not served): a property change and the change that caused it; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public class PropChangeInfo
    {
        public PropChangeInfo(object source, object propId, PropChangeInfo trigger) { Source = source; PropId = propId; Trigger = trigger; }
        public object Source { get; }
        public object PropId { get; }
        public PropChangeInfo Trigger { get; }
    }
}
