// Stand-in for Infragistics's RadialMenuTool (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuTool
    {
        public bool Checkable { get; set; }
        public bool Checked { get; set; }
        public Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior ChildToolCheckBehavior { get; set; }
        public Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin ChildToolRelativeOrigin { get; set; }
        /// <summary>This tool's descendant with the key (depth first), or null.</summary>
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuTool FindToolByKey(string p0)
        {
            foreach (var t in Tools) { if (t.Key == p0) return t; var f = t.FindToolByKey(p0); if (f != null) return f; }
            return null;
        }
        public string Key { get; set; }
        public object LastToggledChildTool { get; set; }
        public int LastToggledChildToolIndex { get; set; }
        /// <summary>
        /// Does nothing in this stub, so Checked keeps its value, unlike Infragistics, which sets
        /// the tool's checked state.
        /// </summary>
        public void SetChecked(bool p0, bool p1) { }
        public string Text { get; set; }
        public bool UseAppearanceOfLastToggledChildTool { get; set; }
        public bool UseToolTipTextOfLastToggledChildTool { get; set; }
        public int VisiblePosition { get; set; }
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuTool ParentTool { get; set; }
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuToolSettings ToolSettings { get; set; } = new Infragistics.Win.UltraWinRadialMenu.RadialMenuToolSettings();
        RadialMenuToolsCollection tools;
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuToolsCollection Tools { get => tools ??= new RadialMenuToolsCollection(this); set => tools = value; }
        public RadialMenuTool FindRootTool() { var t = this; while (t.ParentTool != null) t = t.ParentTool; return t; }
        public RadialMenuTool() { }
        public RadialMenuTool(string key) { Key = key; }
        public RadialMenuTool FindAncestor(System.Type type) { for (var t = ParentTool; t != null; t = t.ParentTool) if (type.IsInstanceOfType(t)) return t; return null; }
    }
}
