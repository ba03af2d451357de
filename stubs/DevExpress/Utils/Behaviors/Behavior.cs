// Stand-in for DevExpress's Behavior (DevExpress is not served): the base of behaviours a BehaviorManager attaches to a control or view; only called members.
using System;

namespace DevExpress.Utils.Behaviors
{
    public class Behavior
    {
        /// <summary>The control or view the behaviour is attached to.</summary>
        public object Target { get; internal set; }
    }
}
