// Stand-in for Infragistics's UIElement (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        internal object Context { get; set; }
        /// <summary>The object of the given type the element stands for (a grid row under the point), or null.</summary>
        public object GetContext(Type type) => type.IsInstanceOfType(Context) ? Context : null;
        public object SelectableItem { get; set; }
        public UIElement Parent { get; set; }
        public UIElement GetAncestor(Type type) { for (var e = Parent; e != null; e = e.Parent) if (type.IsInstanceOfType(e)) return e; return null; }
        public UIElement() { }
        protected UIElement(UIElement parent) { Parent = parent; }
        public Rectangle Rect { get; set; }
        public List<UIElement> ChildElements { get; } = new List<UIElement>();
        public IToolTipItem ToolTipItem { get; set; }
        /// <summary>The first element of the given type among the children, depth first, or null.</summary>
        public UIElement GetDescendant(Type type) { foreach (var c in ChildElements) { if (type.IsInstanceOfType(c)) return c; var d = c.GetDescendant(type); if (d != null) return d; } return null; }
        protected virtual void DrawBackColor(ref UIElementDrawParams drawParams) { }
        protected virtual bool WantsInputNotification(UIElementInputType inputType, Point point) => true;
    }
}
