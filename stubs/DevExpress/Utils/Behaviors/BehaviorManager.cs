// Stand-in for DevExpress's BehaviorManager (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, System.ComponentModel.ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void SetBehaviors(Control control, DevExpress.Utils.Behaviors.Behavior[] behaviors) { foreach (var b in behaviors) b?.Attach(control); }
        readonly Dictionary<object, Behavior[]> behaviors = new Dictionary<object, Behavior[]>();
        public void SetBehaviors(object target, Behavior[] items) { foreach (var b in items) b.Target = target; behaviors[target] = items; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
