// Stand-in for DevExpress's WorkspaceManager (DevExpress is not served): layouts of a form's controls saved by name; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container.Add(this); }
        public Control TargetControl { get; set; }
        public DevExpress.Utils.Animation.Transition TransitionType { get; set; }
    }
}
