// Stand-in for DevExpress's Behavior (DevExpress is not served): a behaviour a BehaviorManager attaches to a control; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors
{
    public class Behavior
    {
        public virtual void Attach(Control control) { }
        /// <summary>The control or view the behaviour is attached to.</summary>
        public object Target { get; internal set; }
    }
}
