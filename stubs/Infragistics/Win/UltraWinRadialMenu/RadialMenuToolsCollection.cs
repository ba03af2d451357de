// Stand-in for Infragistics's RadialMenuToolsCollection (Infragistics is not served): a List<RadialMenuTool>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuToolsCollection : System.Collections.Generic.List<RadialMenuTool>
    {
        public RadialMenuTool this[string key] => Find(t => t.Key == key);
        readonly RadialMenuTool owner;
        public RadialMenuToolsCollection() { }
        public RadialMenuToolsCollection(RadialMenuTool owner) { this.owner = owner; }
        /// <summary>Adds a child tool; the owner becomes its parent tool.</summary>
        public new void Add(RadialMenuTool tool) { if (owner != null) tool.ParentTool = owner; base.Add(tool); }
    }
}
