// Stand-in for DevExpress's control extension methods (DevExpress is not served): only called members.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        /// <summary>Every control below the given one, depth first.</summary>
        public static IEnumerable<Control> CollectControls(this Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var c in child.CollectControls()) yield return c;
            }
        }

        /// <summary>Adds the control to the container's controls and returns it.</summary>
        public static T AddControl<T>(this Control container, T control) where T : Control
        {
            container.Controls.Add(control);
            return control;
        }

        /// <summary>The control's parents, nearest first.</summary>
        public static IEnumerable<Control> CollectParents(this Control control)
        {
            for (var p = control.Parent; p != null; p = p.Parent) yield return p;
        }
    }
}
