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
        public void BeginInit() { }
        public void EndInit() { }
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}
